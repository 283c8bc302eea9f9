/*
 * Checks that UserSetting saves progress to ConfigPath and reads it back, and that a file too
 * short to hold a setting gives the defaults and is removed. The file is deleted before and after
 * each test, so no test sees another's progress.
 */
using System;
using System.IO;
using MeiNvPinTu.Model;
using Xunit;

namespace MeiNvPinTu.Tests
{
    public class UserSettingTests : IDisposable
    {
        public UserSettingTests()
        {
            File.Delete(UserSetting.ConfigPath);
        }

        public void Dispose()
        {
            File.Delete(UserSetting.ConfigPath);
        }

        [Fact]
        public void SavedProgressIsReadBack()
        {
            // With no file, progress reads as 0.
            Assert.Equal(0, UserSetting.GetSetting().HadPlayPicNum);
            // Saving works from a working folder the player may not write to, as a player
            // without administrator rights may not write to the root of C:.
            string workingFolder = Environment.CurrentDirectory;
            Environment.CurrentDirectory = "/proc";
            try
            {
                new UserSetting { HadPlayPicNum = 7, ShowMiddleGrade = true }.SaveSetting();
            }
            finally
            {
                // Restored in finally so that a failed save does not leave later tests in that
                // folder.
                Environment.CurrentDirectory = workingFolder;
            }
            // The file lands at ConfigPath whatever the working folder is, and it is six bytes
            // long.
            Assert.Equal(6, new FileInfo(UserSetting.ConfigPath).Length);
            UserSetting read = UserSetting.GetSetting();
            Assert.Equal(7, read.HadPlayPicNum);
            Assert.True(read.ShowMiddleGrade);
            // ShowHightGrade was not set, so it reads back false.
            Assert.False(read.ShowHightGrade);
        }

        [Fact]
        public void AShortFileGivesTheDefaultsAndIsDeleted()
        {
            // Three bytes is shorter than the six a save writes.
            File.WriteAllBytes(UserSetting.ConfigPath, new byte[] { 5, 0, 0 });
            UserSetting read = UserSetting.GetSetting();
            Assert.Equal(0, read.HadPlayPicNum);
            Assert.False(read.ShowMiddleGrade);
            Assert.False(File.Exists(UserSetting.ConfigPath));
        }
    }
}
