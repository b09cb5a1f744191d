/*
 * Holds version, company and COM identity strings for the DTM. It also holds function IDs, with
 * the ProgIds and class IDs of the GUI controls that go with them.
 */
using System;
using System.Runtime.InteropServices;

namespace SELBERO.PF.R200Prt.Dtm
{
	/// <summary>
	/// DTM version specific constants
	/// </summary>
    [ComVisible(false)]
    static class DtmVersionConsts
	{
		#region Constants

            public const string CDEV_DTMVERSION = "1.1.1";
            public const string CDEV_VERSION    = "1.1.1.0";
            /// <summary>
            /// GetDTMInfo passes the company name as its own literal, so changing this constant
            /// does not change the device type record.
            /// </summary>
            public const string CDEV_COMPANY    = "Dordevel+Quadalio"; 
            /// <summary>
            /// Same GUID as the Guid attribute on DtmMain and the value its COM registration uses;
            /// both must stay equal.
            /// </summary>
            public const string CCLASSID        = "039E9C50-6CF4-4DBE-9EFF-0B423C3881AD";
            public const string CPROGID         = "LorreNo";

            /// <summary>
            /// Passed with CDEV_DTMVERSION into every DeviceTypeInfo that GetDTMInfo builds.
            /// </summary>
            public static readonly System.DateTime CDEV_DATE = new DateTime(2023, 09, 25);

        //Configuration
            public const int    CFUNCID_CONFIGURATION = 100;
            /// <summary>
            /// This ProgId and the class ID below belong to the same configuration control, as the
            /// two about-control values do further down.
            /// </summary>
            public const string CGUI_PROGID_CONFIGURATION = "LorreNo.ConfigurationControl";
            public const string CGUI_CLASSID_CONFIGURATION = "68B950DB-14EB-493C-9B49-F2979283F74F";

        //Help
            public const int    CFUNCID_HELP = 190;

        //Export
            public const int    CFUNCID_EXPORT = 200;

        //About
            public const int    CFUNCID_ABOUT = 300;
            public const string CGUI_PROGID_ABOUT = "LorreNo.AboutControl";
            public const string CGUI_CLASSID_ABOUT = "906B7180-9B2E-476C-9FB7-DC9414C40A9E";

		#endregion
	}
}
