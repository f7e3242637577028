/*
 * Groups alerts into recurring and upcoming lists. The constructor creates both lists empty, so
 * neither is null on a new instance.
 */
using CommonUtils;
using System.Collections.Generic;

namespace SELRODEX.Data.Internal.Models
{
    public class AllAlertsModel
    {
        public List<SimpleAlertModel> RecurringAlerts { get; set; }
        public List<SimpleAlertModel> UpcomingAlerts { get; set; }

        public AllAlertsModel()
        {
            RecurringAlerts = new List<SimpleAlertModel>();
            UpcomingAlerts = new List<SimpleAlertModel>();
        }
    }
}
