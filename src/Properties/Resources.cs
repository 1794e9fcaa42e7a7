#region Using Directives

using System.IO;

#endregion

namespace SNMPConsole.Properties
{
    /// <summary>
    /// The program's resources: boot is the firmware image (Properties\boot.bin, a placeholder binary) that
    /// the firmware update writes.
    /// </summary>
    internal class Resources
    {
        internal static byte[] boot
        {
            get
            {
                using (Stream stream = typeof(Resources).Assembly.GetManifestResourceStream("SNMPConsole.Properties.boot.bin"))
                {
                    byte[] data = new byte[stream.Length];
                    stream.Read(data, 0, data.Length);
                    return data;
                }
            }
        }
    }
}
