/*
 * Fixed zero-based column positions for change date, change time, lock state and primary key.
 */
namespace Galbemex.BusinessServices.Notifications
{
    public static class DataColumns
    {
        public const int ChangedDate = 0;
        public const int ChangedTime = 1;
        public const int LockState = 2;
        public const int PrimaryKey = 3;
    }
}
