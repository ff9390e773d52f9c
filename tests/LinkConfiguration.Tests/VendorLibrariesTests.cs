// Tests of the stand-in for the vendor libraries (stubs/VendorLibraries), called as the program calls them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using LinkConfiguration.Privirix.LicenseManagement;
using Link.Cob.NonSafe.Utility;
using Xunit;

namespace LinkConfiguration.Tests
{
    /// <summary>
    /// Checks the vendor library calls the program relies on: CRC-32 framing of diagnostic
    /// requests, keyed reads and writes on a data provider, and the return codes of the licence
    /// manager. Each check calls the library the way the program does and asserts on the results.
    /// </summary>
    public class VendorLibrariesTests
    {
        // As LinkDiagnosticsData builds a request: payload, then its CRC-32 appended little-endian.
        private static List<byte> FrameWithCrc(params byte[] payload)
        {
            List<byte> lstPayload = new List<byte>(payload);
            // A 5-byte payload becomes a 9-byte frame, because the uint checksum adds four bytes.
            lstPayload.AddRange(BitConverter.GetBytes(CRC.CalculateCRC32(lstPayload)));
            return lstPayload;
        }

        [Fact]
        public void Crc32IsTheStandardCheckValue()
        {
            // 0xCBF43926 is the published CRC-32 check value for the ASCII digits 1 to 9, so this
            // pins the polynomial, initial value and final XOR together.
            Assert.Equal(0xCBF43926u, CRC.CalculateCRC32(new List<byte>(Encoding.ASCII.GetBytes("123456789"))));
        }

        [Fact]
        public void FrameWithAppendedCrcVerifies()
        {
            Assert.True(CRC.VerifyCRC32(FrameWithCrc(0, 0, 0x12, 0x34, 1)));
        }

        [Fact]
        public void CorruptedFrameIsRefused()
        {
            List<byte> lstFrame = FrameWithCrc(0, 0, 0x12, 0x34, 1);
            // This turns 0x12 into 0x13 while keeping the old checksum, so verification has to see
            // the mismatch.
            lstFrame[2] ^= 0x01;
            Assert.False(CRC.VerifyCRC32(lstFrame));
            // Three bytes are fewer than the four a checksum needs, and verification still returns
            // false.
            Assert.False(CRC.VerifyCRC32(new List<byte> { 1, 2, 3 }));
        }

        [Fact]
        public void ProviderReadsNullForMissingKeyAndKeepsKeysOfDifferentEnumsApart()
        {
            Link.Cob.LinkInterfaces.IDataProvider objProvider = new DataProvider();
            Assert.Null(objProvider[CommandResponseDesc.CMD_RESPONSE_CODE]);
            objProvider[CcbCommandParameters.SESSION_ID] = (byte)7;
            Assert.Equal((byte)7, objProvider[CcbCommandParameters.SESSION_ID]);
            // The cast keeps the same integer value but changes the enum type, so a null read
            // shows that keys are told apart by type as well as value.
            Assert.Null(objProvider[(CommandResponseDesc)(int)CcbCommandParameters.SESSION_ID]);
        }

        [Fact]
        public void LicenceGateStaysClosedAfterInitialisation()
        {
            LicenseManager objManager = LicenseManager.Instance;
            objManager.SetDateLapse(5);
            // Initialize returns 1 here, yet the checks below show that no licence becomes active.
            Assert.Equal(1, objManager.Initialize("Company", "Product", "V5.0.0.0", "PCTOOL", 60, 1, 1));
            Assert.False(objManager.isLicenseActive());
            Assert.Empty(objManager.GetLicenseToken());
            Assert.Equal(int.MinValue, objManager.CheckAppRunningInGracePeriod());
        }

        [Fact]
        public void LicenceServerRefusesInstallTerminateAndHostId()
        {
            LicenseManager objManager = LicenseManager.Instance;
            objManager.Initialize("Company", "Product", "V5.0.0.0", "PCTOOL", 60, 1, 1);
            string strCertificate = Path.GetTempFileName();
            try
            {
                File.WriteAllText(strCertificate, "<certificate/>");
                // The file exists at this point, so -7 is the result for a readable certificate.
                Assert.Equal(-7, objManager.InstallCertificate(strCertificate, Path.GetTempPath()));
            }
            finally
            {
                File.Delete(strCertificate);
            }
            // The file was deleted in the finally block, so the same call now gets -1.
            Assert.Equal(-1, objManager.InstallCertificate(strCertificate, Path.GetTempPath()));
            Assert.Equal(-1, objManager.TerminateLicense(strCertificate, Path.GetTempPath()));
            Assert.Equal(-1, objManager.GenerateHostID(Path.Combine(Path.GetTempPath(), "host.hid")));
            Assert.False(objManager.isLicenseActive());
        }
    }
}
