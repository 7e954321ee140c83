/*
 * Pins the plan workflow and the plan enums. UserPlanStatusChangeControl must flatten, in order,
 * to exactly two allowed moves: NotStarted to InProgress or Abandon, and InProgress to Finish or
 * Abandon. PlanItemType and ExamAnswerStatus must have no member with value 0, UserPlanStatus must
 * default to NotStarted, and OnlineExams must carry its Description text.
 */
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using QuaviNia.XTime.MCN.Enum.Plan;
using Xunit;

namespace QuaviNia.XTime.MCN;

public class PlanTests
{
    [Fact]
    public void UserPlanStatusChangeControl_allows_only_the_listed_moves()
    {
        var moves = new UserPlanStatusChangeControl().Controls.SelectMany(control => control).ToList();

        Assert.Equal(new[] { UserPlanStatus.NotStarted, UserPlanStatus.InProgress }, moves.Select(move => move.Key));
        Assert.Equal(new[] { UserPlanStatus.InProgress, UserPlanStatus.Abandon }, moves[0].Value);
        Assert.Equal(new[] { UserPlanStatus.Finish, UserPlanStatus.Abandon }, moves[1].Value);
    }

    [Fact]
    public void Plan_enums_start_as_documented_and_carry_display_names()
    {
        Assert.False(System.Enum.IsDefined(typeof(PlanItemType), 0));
        Assert.False(System.Enum.IsDefined(typeof(ExamAnswerStatus), 0));
        Assert.Equal(UserPlanStatus.NotStarted, default(UserPlanStatus));
        Assert.Equal("在线考试", typeof(PlanItemType).GetField(nameof(PlanItemType.OnlineExams))!
            .GetCustomAttribute<DescriptionAttribute>()!.Description);
    }
}
