/*
 * Kinds of plan item, numbered 1 to 7, each tagged with a Description label. No member has the
 * value zero, so the enum's default value matches no named kind.
 */
using System.ComponentModel;

namespace QuaviNia.XTime.MCN.Enum.Plan;

public enum PlanItemType
{
    [Description("文章")]
    Article=1,
    [Description("视频")]
    Video=2,
    [Description("音频")]
    Audio=3,
    [Description("常规流程")]
    RegularProcess=4,
    [Description("在线考试")]
    OnlineExams=5,
    [Description("线下考试")]
    OfflineExams=6,
    [Description("系统流程")]
    System=7
}
