/*
 * Records which user plan status changes are allowed. The constructor fills Controls with one
 * single-key dictionary per source status, and each key maps to the statuses it may move to next.
 */
using System.Collections.Generic;

namespace QuaviNia.XTime.MCN.Enum.Plan;

public class UserPlanStatusChangeControl
{
    /// <summary>
    /// Public and mutable. Finish and Abandon appear only as targets and never as keys, so no move
    /// out of them is listed.
    /// </summary>
    public List<Dictionary<UserPlanStatus,List<UserPlanStatus>>> Controls=new List<Dictionary<UserPlanStatus, List<UserPlanStatus>>>();

    public UserPlanStatusChangeControl()
    {
        var notStartedControl = new Dictionary<UserPlanStatus, List<UserPlanStatus>>();
        notStartedControl.Add(
            UserPlanStatus.NotStarted,
            new List<UserPlanStatus>()
            {
                UserPlanStatus.InProgress,
                UserPlanStatus.Abandon
            });
        var inProgressControl = new Dictionary<UserPlanStatus, List<UserPlanStatus>>();
        inProgressControl.Add(
            UserPlanStatus.InProgress,
            new List<UserPlanStatus>()
            {
                UserPlanStatus.Finish,
                UserPlanStatus.Abandon
            });
        Controls.Add(notStartedControl);
        Controls.Add(inProgressControl);
    }
}
