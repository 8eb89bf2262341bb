/*
 * Holds one project's task counts and its estimated, spent and billable minutes. Every total can
 * be null, and ExtensibleObject lets extra properties travel with it.
 */
using Volo.Abp.ObjectExtending;

namespace Pelmenia.Dash.ProjectService
{
    public class UpdateTaskStatisticsInput : ExtensibleObject
    {
        public long ProjectId { get; set; }
        public long? TotalTasks { get; set; }
        public long? TotalCompletedTasks { get; set; }
        public long? TotalEstimatedTimeInMinutes { get; set; }
        public long? TotalSpentTimeInMinutes { get; set; }
        public long? TotalBillableTimeInMinutes { get; set; }
    }
}
