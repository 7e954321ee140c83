/*
 * Exam answer outcomes numbered from 1, each with a Description display label.
 */
using System.ComponentModel;

namespace QuaviNia.XTime.MCN.Enum.Plan;

public enum ExamAnswerStatus
{
    [Description("合格")]
    Qualified=1,
    [Description("不合格")]
    UnQualified=2
}
