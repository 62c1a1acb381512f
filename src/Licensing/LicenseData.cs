namespace Licensing
{
    using System;
    using System.Collections.Generic;

    partial class KeyMaterialLicenseProvider
    {
        /// <summary>
        /// The protector's licence settings, filled by ParseLicense. A build that carries no settings
        /// keeps these defaults, under which no evaluation lock is on.
        /// </summary>
        partial class LicenseData
        {
            internal List<string> ExtraItems = new List<string>();
            internal Dictionary<string, string> Attributes = new Dictionary<string, string>();

            internal bool IsPerpetual;
            internal bool IsNetworked;
            internal bool IsEvaluation;
            internal bool IsOfflineAllowed;
            internal bool IsUnlimited;
            internal bool IsLocked;
            internal bool IsSubscription;
            internal bool IsSupportIncluded;
            internal bool IsUpgradeable;
            internal bool IsTransferable;
            internal bool IsFloating;
            internal bool IsSilent;
            internal bool IsRenewable;
            internal bool IsDemo;
            internal bool HasAnalytics;
            internal bool HasTelemetry;
            internal bool IsAutoRenew;
            internal bool IsHardwareBound;
            internal bool IsMultiUser;
            internal bool RequiresInternet;
            internal bool IsExportable;
            internal bool IsDebugBuild;
            internal bool HasWatermark;
            internal bool IsHidden;
            internal bool IsOemLicense;
            internal bool IsReadOnly;
            internal bool IsLegacy;
            internal bool IsPartnerLicense;
            internal bool IsNonProfit;

            // When set, a checker past its limit acts only on the tick where the over-limit count
            // that the days and date checkers share reaches its threshold.
            internal bool ActAtThreshold;
            // When a lock runs out: disable the main window and arm the end timer before the
            // message, then end the process.
            internal bool EndProcessOnExpiry;

            // Days-elapsed lock: on when GraceDays is above 0. ShowDaysMessage shows DaysMessage.
            internal int GraceDays;
            internal bool ShowDaysMessage;
            internal string DaysMessage = "";

            // Fixed-date lock: on when ExpirationDate is set. ShowDateMessage shows DateMessage.
            internal DateTime ExpirationDate;
            internal bool ShowDateMessage;
            internal string DateMessage = "";

            // Total-minutes lock: on when MinutesAllowed is above 0. ShowMinutesMessage shows MinutesMessage.
            internal int MinutesAllowed;
            internal bool ShowMinutesMessage;
            internal string MinutesMessage = "";

            // Session-minutes lock: on when SessionMinutes (minutes per session) is above 0.
            // ShowSessionMessage shows SessionMessage.
            internal int SessionMinutes;
            internal bool ShowSessionMessage;
            internal string SessionMessage = "";

            internal int MaxUsers;
            internal int MaxSeats;
            internal int MaxDevices;
            internal int Revision;

            internal string ProductName = "";
            internal string CustomerName = "";
            internal string CompanyName = "";
            internal string LicenseeAddress = "";
            internal string LicenseeCountry = "";
            internal string ResellerName = "";
            internal string ActivationUrl = "";
            internal string MachineId = "";
            internal string HostName = "";
        }
    }
}
