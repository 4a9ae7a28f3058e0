/*
 * Profile of the logged-in user: SSO and local ids for user and tenant, current office, roles,
 * offices, menu items, sales data and notifications. Derived properties match OfficeId against the
 * Offices and OfficesWhereUserIsDelegate lists. They return null or false when the list they read
 * is null.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class LoggedUserDTOOut
    {
        public Guid SSOUserId { get; set; }
        public int UserId { get; set; }
        public string UserName { get; set; }
        public string Email { get; set; }
        public Guid SSOTenantId { get; set; }
        public short TenantId { get; set; }
        public string TenantBusinessName { get; set; }
        public int OfficeId { get; set; }
        public string OfficeName { get; set; }
        public string OfficeCode { get; set; }

        public string CRMPartnerId { get; set; }

        public string UserFEAFolder { get; set; }

        public string UserFEAFolderPath { get; set; }

        private List<NotificationDTOOut> _notifications;

        

        public List<RoleDTOOut> Roles { get; set; }
        public List<OfficeDTOOut> Offices { get; set; }

        public List<UserMenuItemDTOOut> MenuItems { get; set; }


        /// <summary>
        /// Null when Offices is null or holds no office whose Id equals OfficeId.
        /// </summary>
        public OfficeDTOOut SelectedOffice => Offices?.FirstOrDefault(o => o.Id == OfficeId);

        public List<OfficeDTOOut> OfficesWhereUserIsDelegate { get; set; }

        /// <summary>
        /// Builds a new list of codes on every read; null when OfficesWhereUserIsDelegate is null.
        /// </summary>
        public List<string> OfficeCodesWhereUserIsDelegate => OfficesWhereUserIsDelegate?.Select(o => o.Code).ToList();


        public bool UserIsDelegateOfSelectedOffice => OfficesWhereUserIsDelegate?.Any(o => o.Id == OfficeId) ?? false;


        public UserSalesDataDTOOut UserSalesData { get; set; }
  
        /// <summary>
        /// Stores the given list by reference. Passing null makes the next Notifications read
        /// create a new empty list.
        /// </summary>
        public void SetNotifications(List<NotificationDTOOut> notifications)
        {
            _notifications = notifications;
        }

        /// <summary>
        /// Created on first read and then kept, so every caller gets the same stored list and
        /// additions to it persist.
        /// </summary>
        public List<NotificationDTOOut> Notifications
        {
            get
            {
                if (_notifications == null)
                {
                    _notifications = new List<NotificationDTOOut>();
                }

                return _notifications;
            }


        }

       
    }

}
