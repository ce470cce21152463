/*
 * Tests three things: BinaryFileStorage's bookkeeping for partial, finished and rejected
 * downloads; the mapping of server enums to internal and stored values; and when a stored download
 * mode makes a required component due. Each storage test starts from its own emptied folder, so no
 * partial files from other runs interfere.
 */
using System;
using System.IO;
using Galbemex.Services.CalmeRo.Access;
using Galbemex.Services.CalmeRo.Access.Download;
using Galbemex.Services.CalmeRo.Access.Wrappers;
using Galbemex.Services.CalmeRo.Access.XSD;
using Galbemex.Services.CalmeRo.ClientLibrary.CalmeRoWebService;
using Xunit;
using Lib = Galbemex.Services.CalmeRo.Lib;

namespace Galbemex.Services.CalmeRo.Tests
{
    public class RuleTests
    {
        private static BinaryFileStorage Storage(string test)
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CalmeRoRules", test);
            // Deleting the folder guarantees the test starts with neither a temporary nor a
            // finished package.
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
            var release = new ApplicationComponentRelease(new applicationComponentRelease { name = "Rel", ver = "1.0", url = "pkg.zip" }, 1);
            return new BinaryFileStorage { LocationFolder = folder, Release = release };
        }

        [Fact]
        public void ResumeOffset_IsTempLength_CompletePermanentWins_ShortPermanentRestarts()
        {
            BinaryFileStorage storage = Storage("resume");
            // Chunks are written to a file beside StorageURL with the .tmp extension.
            string temp = Path.ChangeExtension(storage.StorageURL, "tmp");
            Assert.Equal(0, storage.GetResumedDownloadedStorageSize(100));
            storage.WriteChunk(new byte[30]);
            storage.WriteChunk(new byte[10]);
            // The resume offset is the temporary file's length: 30 + 10 = 40 of the expected 100.
            Assert.Equal(40, storage.GetResumedDownloadedStorageSize(100));

            // A finished file of the full expected size wins over the partial one: 100 is reported
            // and the .tmp file is gone.
            File.WriteAllBytes(storage.StorageURL, new byte[100]);
            Assert.Equal(100, storage.GetResumedDownloadedStorageSize(100));
            Assert.False(File.Exists(temp));

            // Against an expected size of 200, the 100-byte finished file is short, so it is
            // deleted and the download restarts at 0.
            Assert.Equal(0, storage.GetResumedDownloadedStorageSize(200));
            Assert.False(File.Exists(storage.StorageURL));
        }

        [Fact]
        public void BadSignature_DeletesTheDownloadAndThrows()
        {
            BinaryFileStorage storage = Storage("signature");
            storage.WriteChunk(new byte[] { 1, 2, 3 });

            // 256 zero bytes do not form a valid signature, and the failed check must also remove
            // the downloaded bytes.
            Assert.Throws<InvalidDataException>(() => storage.VerifyFinalStorage(new byte[256]));
            Assert.Equal(0, storage.GetDownloadedStorageSize());
            Assert.False(storage.ExistsStoredPackage);
        }

        [Fact]
        public void ServerEnums_MapToLibAndToTheStoredSchedule()
        {
            var component = new ApplicationComponent(new applicationComponent
            {
                downloadMode = downloadMODE.TIME_LOCK, downloadModeSpecified = true,
                intervalResolution = intervalRESOLUTION.EVERY_DAY, intervalResolutionSpecified = true
            });
            Assert.Equal(Lib.DownloadMode.Lockout, component.DefaultDownloadMode);
            Assert.Equal(IntervalResolution.daily, ComponentDownloadSettings.ConvertToXsdIntervalResolution(component.DefaultIntervalResolution));

            // Without the Specified flags the values count as absent: the mode falls back to
            // Background and the interval to unknown, even though intervalResolution is set.
            var unset = new ApplicationComponent(new applicationComponent { intervalResolution = intervalRESOLUTION.EVERY_DAY });
            Assert.Equal(Lib.DownloadMode.Background, unset.DefaultDownloadMode);
            Assert.Equal(IntervalResolution.unknown, ComponentDownloadSettings.ConvertToXsdIntervalResolution(unset.DefaultIntervalResolution));

            // Every releaseTYPE value must survive the round trip through the internal type
            // unchanged.
            foreach (releaseTYPE type in Enum.GetValues(typeof(releaseTYPE)))
            {
                Assert.Equal(type, ApplicationComponentRelease.ToExternal(ApplicationComponentRelease.ToInternal(type)));
            }
        }

        [Theory]
        [InlineData(Access.XSD.DownloadMode.autoInstall, true)]
        [InlineData(Access.XSD.DownloadMode.autoDownload, true)]
        [InlineData(Access.XSD.DownloadMode.notify, false)]
        public void StoredAutomaticModes_AreDueForARequiredNewComponent(Access.XSD.DownloadMode mode, bool due)
        {
            var required = new ApplicationComponent(new applicationComponent
            {
                name = "Required", installType = installTYPE.SILENT,
                componentImportance = componentIMPORTANCE.MANDATORY, componentImportanceSpecified = true,
                appCompReleases = new[] { new applicationComponentRelease { id = 1, name = "Required 1.0", ver = "1.0" } }
            });
            // LatestRelease is filled in by this call, so it has to run before the state is built.
            required.UpdateLatestRelease();
            // NextStartTime one day back makes the schedule due, so only the mode decides the
            // outcome.
            var state = new ComponentDownloadState(required)
            {
                DownloadSettings = new ComponentDownloadSettings(new UpdateFrequency { Mode = mode, NextStartTime = DateTime.Now.AddDays(-1) })
            };

            Assert.Equal(due, state.IsWaitingForAutomaticAction(true));
            // Passing false is never due here, whatever the mode.
            Assert.False(state.IsWaitingForAutomaticAction(false));
        }
    }
}
