/*
 * User plan states numbered 0 to 3. NotStarted is zero, so it is the enum's default value.
 */
using System.ComponentModel;

namespace QuaviNia.XTime.MCN.Enum.Plan;


public enum UserPlanStatus
{
    [Description("未开始")]
    NotStarted=0,
    [Description("进行中")]
    InProgress=1,
    [Description("结束")]
    Finish=2,
    [Description("放弃")]
    Abandon=3
}
