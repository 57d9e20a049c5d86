/*
 * Nested managed counterparts of Win32 structures for the ConfigADQF67 form:
 * DEV_BROADCAST_DEVICEINTERFACE, which device-interface notification messages carry, and the
 * SetupAPI records SP_DEVICE_INTERFACE_DATA, SP_DEVICE_INTERFACE_DETAIL_DATA and SP_DEVINFO_DATA.
 */
using WelleNor.Properties;
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace WelleNor
{
    public partial class ConfigADQF67 : Form
    {
        internal struct DEV_BROADCAST_DEVICEINTERFACE
        {
            /// <summary>
            /// In the Win32 definition, dbcc_size counts the bytes of the whole record, including
            /// the trailing name.
            /// </summary>
            internal uint dbcc_size;
            internal uint dbcc_devicetype;
            internal uint dbcc_reserved;
            internal Guid dbcc_classguid;
            internal char[] dbcc_name;
        }
        internal struct SP_DEVICE_INTERFACE_DATA
        {
            /// <summary>
            /// In SetupAPI, cbSize must hold the size of the structure before a call fills it in.
            /// </summary>
            internal uint cbSize;
            internal Guid InterfaceClassGuid;
            internal uint Flags;
            internal uint Reserved;
        }
        internal struct SP_DEVICE_INTERFACE_DETAIL_DATA
        {
            internal uint cbSize;
            internal char[] DevicePath;
        }
        internal struct SP_DEVINFO_DATA
        {
            internal uint cbSize;
            internal Guid ClassGuid;
            internal uint DevInst;
            internal uint Reserved;
        }
    }
}
