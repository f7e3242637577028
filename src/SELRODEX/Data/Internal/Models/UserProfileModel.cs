/*
 * Holds a user's profile: time zone, last known location and when it was updated, contact details,
 * subscription level and status, and email, phone and registration flags.
 */
using CommonUtils;
using System;

namespace SELRODEX.Data.Internal.Models
{
    public class UserProfileModel
    {
        public string CurrentTimeZone { get; set; }
        public SELRODEX.Common.CommonPoint LastLocation { get; set; }
        public DateTime LastLocationUpdated { get; set; }
        public Guid UserId { get; set; }

        public string Email { get; set; }
        public string Address { get; set; }
        public int SubscriptionLevel { get; set; }
        public bool SubscriptionActive { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string PhoneNumber { get; set; }
        /// <summary>
        /// Nullable, unlike LastLocationUpdated, so a profile can have no subscription date.
        /// </summary>
        public DateTime? SubscriptionDate { get; set; }
        public bool HasConfirmedEmail { get; set; }
        public bool HasConfirmedPhoneNumber { get; set; }
        public bool IsRegistered { get; set; }
    }
}
