/*
 * Names of the five task statistics. Each string matches the name of the corresponding
 * UpdateTaskStatisticsInput property, so code can refer to a statistic by name.
 */
namespace Pelmenia.Dash.ProjectService
{
    public static class ProjectConsts
    {
        public const string TotalTasksName = "TotalTasks";
        public const string TotalCompletedTasksName = "TotalCompletedTasks";
        public const string TotalEstimatedTimeInMinutesName = "TotalEstimatedTimeInMinutes";
        public const string TotalSpentTimeInMinutesName = "TotalSpentTimeInMinutes";
        public const string TotalBillableTimeInMinutesName = "TotalBillableTimeInMinutes";
    }
}
