/*
 * Tests the static ActivationManager against the real activation file. The file's location is read
 * by reflection from the private static ActivationFilePath field, so the tests touch the same path
 * as the manager. Each test sets the file either through a WriteActivationStatus overload or by
 * writing raw text. It then checks what the readers, the remaining-time getters and the expiry and
 * permanence checks report.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace SLC1_N.Tests
{
    /// <summary>
    /// ActivationManager's jobs on its activation file. Whatever file was there before is put back afterwards.
    /// </summary>
    public class ActivationManagerTests : IDisposable
    {
        /// <summary>
        /// GetValue(null) reads a static field. If the field is missing, GetField returns null and
        /// the call throws, so every test in the class fails.
        /// </summary>
        private static readonly string FilePath = (string)typeof(ActivationManager)
            .GetField("ActivationFilePath", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        /// <summary>
        /// Null means no activation file existed before the test.
        /// </summary>
        private readonly byte[] saved;

        public ActivationManagerTests()
        {
            // xUnit makes a new instance for each test, so the snapshot is taken fresh before
            // every test.
            saved = File.Exists(FilePath) ? File.ReadAllBytes(FilePath) : null;
        }

        public void Dispose()
        {
            if (saved != null)
                File.WriteAllBytes(FilePath, saved);
            else if (File.Exists(FilePath))
                File.Delete(FilePath);
        }

        [Fact]
        public void WrittenByDaysReadsBackWithTheRemainingDays()
        {
            ActivationManager.WriteActivationStatus(true, 30);

            // The expiry window starts 5 seconds early to allow for the time spent between writing
            // and reading.
            var (isActivated, expiryTime) = ActivationManager.ReadActivationStatus();
            Assert.True(isActivated);
            Assert.InRange(expiryTime, DateTime.Now.AddDays(30).AddSeconds(-5), DateTime.Now.AddDays(30));
            // 30 days is 720 hours. The lower bounds leave room for the time that passes during
            // the test.
            Assert.InRange(ActivationManager.GetRemainingDays(), 29.99, 30);
            Assert.InRange(ActivationManager.GetRemainingHours(), 719.9, 720);
            Assert.False(ActivationManager.CheckActivationExpiry());
            Assert.False(ActivationManager.IsPermanentActivation());
        }

        [Fact]
        public void PermanentActivationIsPermanentAndNeverExpires()
        {
            ActivationManager.WriteActivationStatus(true);

            Assert.True(ActivationManager.ReadActivationStatusSimple());
            Assert.True(ActivationManager.IsPermanentActivation());
            Assert.False(ActivationManager.CheckActivationExpiry());
        }

        [Fact]
        public void PastExpiryDateIsExpiredWithNoTimeLeft()
        {
            // The DateTime overload is given an expiry one hour in the past.
            ActivationManager.WriteActivationStatus(true, DateTime.Now.AddHours(-1));

            Assert.True(ActivationManager.ReadActivationStatusSimple());
            Assert.True(ActivationManager.CheckActivationExpiry());
            // The remaining time is expected to be clamped to TimeSpan.Zero rather than go
            // negative.
            Assert.Equal(TimeSpan.Zero, ActivationManager.GetRemainingTime());
        }

        [Fact]
        public void OldTrueOnlyFormatReadsAsPermanent()
        {
            File.WriteAllText(FilePath, "True");

            Assert.Equal((true, DateTime.MaxValue), ActivationManager.ReadActivationStatus());
            Assert.True(ActivationManager.IsPermanentActivation());
        }

        [Fact]
        public void DamagedFileReadsAsNotActivated()
        {
            // A date with no time part is expected to read as not activated, and to give zero
            // remaining days.
            File.WriteAllText(FilePath, "True|31.12.2099");

            Assert.Equal((false, DateTime.MinValue), ActivationManager.ReadActivationStatus());
            Assert.Equal(0, ActivationManager.GetRemainingDays());
        }

        [Fact]
        public void ResetRemovesTheActivation()
        {
            ActivationManager.WriteActivationStatus(true);

            ActivationManager.ResetActivation();

            // Reset is expected to delete the file, not just rewrite it.
            Assert.False(File.Exists(FilePath));
            Assert.False(ActivationManager.ReadActivationStatusSimple());
        }
    }
}
