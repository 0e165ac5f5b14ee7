/*
 * Row type for an SQLite table of notifications, with an auto-incremented primary key and a
 * ToString that lists every field on one labeled line.
 */
namespace MitaVan.Notification
{
    public class NotificationInfo
    {
        public NotificationInfo()
        {

        }


        /// <summary>
        /// SQLite assigns the key on insert, so a new object's zero value is replaced.
        /// </summary>
        [SQLite.PrimaryKey, SQLite.AutoIncrement]
        public int NotificationId { get; set; }
        public int UserId { get; set; }
        public string MainHeading { get; set; }
        public string Content { get; set; }
        public bool IsDelivered { get; set; }
        public string EventDate { get; set; }
        public override string ToString()
        {
            return string.Format("NotificationId : {0},UserId : {1}, MainHeading : {2}, Content : {3}, IsDelivered : {4},EventDate  : {5}",
                NotificationId, UserId, MainHeading, Content, IsDelivered, EventDate);
        }
    }
}
