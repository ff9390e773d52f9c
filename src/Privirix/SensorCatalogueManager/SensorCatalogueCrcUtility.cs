using System;
using System.IO;
using System.Linq;
using System.Text;
using Link.Cob.NonSafe.Utility;

namespace LinkConfiguration.Privirix.SensorCatalogueManager
{
    /// <summary>
    /// Checks that the sensor catalogue is the file that was shipped. The catalogue ends with the
    /// comment "&lt;!--CRC32:XXXXXXXX--&gt;", eight hex digits holding the CRC-32 of every byte of the
    /// file before that comment. The readers skip comments, so the checksum does not disturb the
    /// XPath queries.
    /// </summary>
    static class SensorCatalogueCrcUtility
    {
        private const string STR_CRC_COMMENT_START = "<!--CRC32:";
        private const string STR_CRC_COMMENT_END = "-->";

        /// <summary>
        /// True when the file carries the checksum comment, nothing but white space follows it,
        /// and the CRC-32 of the bytes before it matches. An unreadable file gives false.
        /// </summary>
        internal static bool VerifySensorCatalogueChecksum(string strPath)
        {
            bool blnValid = false;
            try
            {
                byte[] bytFile = File.ReadAllBytes(strPath);
                // ASCII decoding keeps one character per byte, so string positions are byte
                // positions.
                string strFile = Encoding.ASCII.GetString(bytFile);
                int intCommentStart = strFile.LastIndexOf(STR_CRC_COMMENT_START, StringComparison.Ordinal);
                if (intCommentStart >= 0)
                {
                    int intDigitsStart = intCommentStart + STR_CRC_COMMENT_START.Length;
                    int intCommentEnd = strFile.IndexOf(STR_CRC_COMMENT_END, intDigitsStart, StringComparison.Ordinal);
                    if ((intDigitsStart + 8 == intCommentEnd)
                        && (0 == strFile.Substring(intCommentEnd + STR_CRC_COMMENT_END.Length).Trim().Length))
                    {
                        uint uintStoredCrc = Convert.ToUInt32(strFile.Substring(intDigitsStart, 8), 16);
                        uint uintFileCrc = CRC.CalculateCRC32(bytFile.Take(intCommentStart).ToList());
                        blnValid = (uintStoredCrc == uintFileCrc);
                    }
                }
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
            }
            return blnValid;
        }
    }
}
