/*
 * Declares the route, notification, condition and status enums and the alert model built on them.
 * SimpleAlertModel is a DataContract: every public property except RecurringModel is a DataMember,
 * and RecurringModel is explicitly ignored. Its four constructors pair up: the two that take a
 * recurrence pattern set IsRecurring to true, the other two leave it false, and the longer one of
 * each pair also sets notification type and description. The Date and EndDate setters mark the
 * stored value as UTC without converting it.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.Serialization;
using SELRODEX.Data.Internal;
using CommonUtils;

namespace SELRODEX.Data.Internal.Models
{
    public enum RouteType
    {
        /// <summary>
        /// MetroOnly is the only value for which GetMetroStationIds returns station ids.
        /// </summary>
        DrivingOnly, MetroOnly, Mixed, Bus, Bikeshare    
    }

    public enum AlertNotificationType
    {
        Email, SMS, App
    }

    public enum AlertConditions
    {
        Always, Disruptions, DisruptionsOrCongestion, DisruptionsOrSevereCongestion
    }

    public enum NotificationStatus
    {
        None,
        Queued,
        Failure,
        Processed
    }

    [DataContract]
    public class SimpleAlertModel
    {
        public SimpleAlertModel() { }

        /// <summary>
        /// Recurring alert without notification type or description: NotifType keeps its default
        /// Email and Description stays null. No constructor sets RouteId or EndDate, so they stay
        /// Guid.Empty and null.
        /// </summary>
        public SimpleAlertModel(String name, DateTime nextNotifyDate, RouteType routeType, String monitorString, long id, String recurrencePattern, AlertConditions conditions, 
            bool enabled, bool active)
        {
            IsRecurring = true;
            Name = name;
            Date = nextNotifyDate;
            RouteType = routeType;
            MonitorString = monitorString;
            Id = id;
            RecurrencePattern = recurrencePattern;
            AlertConditions = conditions;
            Enabled = enabled;
            Active = active;
        }

        /// <summary>
        /// Recurring alert that also records how and with what text the user is notified.
        /// </summary>
        public SimpleAlertModel(String name, DateTime nextNotifyDate, RouteType routeType, String monitorString, long id, String recurrencePattern, 
            AlertNotificationType notifType, string description, AlertConditions conditions, bool enabled, bool active)
        {
            IsRecurring = true;
            Name = name;
            Date = nextNotifyDate;
            RouteType = routeType;
            MonitorString = monitorString;
            Id = id;
            RecurrencePattern = recurrencePattern;
            NotifType = notifType;
            Description = description;
            AlertConditions = conditions;
            Enabled = enabled;
            Active = active;
        }

        /// <summary>
        /// One-time alert: IsRecurring stays false and RecurrencePattern stays null, with NotifType
        /// left at Email.
        /// </summary>
        public SimpleAlertModel(String name, DateTime nextNotifyDate, RouteType routeType, String monitorString, long id, AlertConditions conditions, 
            bool enabled, bool active)
        {
            Name = name;
            Date = nextNotifyDate;
            RouteType = routeType;
            MonitorString = monitorString;
            Id = id;

            AlertConditions = conditions;
            Enabled = enabled;
            Active = active;
        }

        /// <summary>
        /// One-time alert with a notification type and description.
        /// </summary>
        public SimpleAlertModel(String name, DateTime nextNotifyDate, RouteType routeType, String monitorString, long id, AlertNotificationType notifType, string description, 
            AlertConditions conditions, bool enabled, bool active)
        {
            Name = name;
            Date = nextNotifyDate;
            RouteType = routeType;
            MonitorString = monitorString;
            Id = id;
            NotifType = notifType;
            Description = description;
            AlertConditions = conditions;
            Enabled = enabled;
            Active = active;
        }

        [DataMember]
        public bool Enabled { get; set; }
        [DataMember]
        public bool Active { get; set; }
        [DataMember]
        public long Id { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public DateTime? EndDate { 
            get 
            {
                return endDate;
            } 
            set
            {
                // A null end date is kept as null; any other value is stored with its kind set to
                // Utc.
                if(value.HasValue)
                {
                    // SpecifyKind only relabels the value: a local 08:00 stays 08:00 and is then
                    // read as 08:00 UTC, so the value must already be in UTC to mean what it says.
                    endDate = DateTime.SpecifyKind(value.Value, DateTimeKind.Utc);
                }
                else
                {
                    endDate = null;
                }
            }
        }
        [DataMember]
        public AlertConditions AlertConditions { get; set; }

        [DataMember]
        public DateTime Date
        {
            get
            {
                return date;
            }
            set
            {
                // Same relabeling as EndDate: the kind becomes Utc and the ticks are unchanged, so
                // a Local or Unspecified value is not shifted to UTC.
                date = DateTime.SpecifyKind(value, DateTimeKind.Utc);
            }
        }
        
        [DataMember]
        public RouteType RouteType { get; set; }

        [DataMember]
        public Guid RouteId { get; set; }

        [DataMember]
        public String MonitorString { get; set; }

        /// <summary>
        /// Set to true only by the constructors that take a recurrence pattern; a settable
        /// property, so a deserializer or caller can change it.
        /// </summary>
        [DataMember]
        public bool IsRecurring { get; set; }

        [DataMember]
        public String RecurrencePattern { get; set; }

        [DataMember]
        public AlertNotificationType NotifType { get; set; }

        [DataMember]
        public String Description { get; set; }
        private DateTime? endDate;
        private DateTime date;
        private const String CurrentTZ = "America/New_York";

        /// <summary>
        /// Left out of the data contract, so a serialized alert keeps RecurrencePattern but drops
        /// this model.
        /// </summary>
        [IgnoreDataMember]
        public RecurringDataModel RecurringModel { get; set; }
    }

    /// <summary>
    /// Recurrence length plus day choices; Days starts empty. RRuleToReadableString builds one of
    /// these while reading a rule.
    /// </summary>
    public class RecurringDataModel
    {
        public RecurranceLength Length { get; set; }
        public List<Days> Days { get; set; }

        public RecurringDataModel()
        {
            this.Days = new List<Days>();
        }

    }
}
