
namespace MelvoZa.PermCtrl.CalendarPerm
{
    /// <summary>
    ///     日程模块的权限计算
    /// </summary>
    public interface ICalendarPermCalc
    {
        /// <summary>
        /// 计算日程权限
        /// </summary>
        /// <param name="calendarId">日程ID</param>
        /// <param name="userId">用户Id</param>
        /// <returns>用户对指定的日程的权限</returns>
        int CalcUserCalendarPerm(int calendarId, int userId);

        /// <summary>
        /// Returns the activity permission, and permSource tells the caller where that permission
        /// came from.
        /// </summary>
        int CalcUserActivityPerm(int activityId, int userId, out int permSource);
    }
}
