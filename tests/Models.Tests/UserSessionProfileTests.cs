/*
 * Checks how UserSession saves its toolbar list to a profile file and loads it back: toolbars and
 * their buttons come back, a list already in memory is not replaced, a file holding another type
 * is not loaded, and saving an empty list leaves the old file in place. Each test gets its own
 * temporary file, deleted on Dispose.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Global.Common.Model;
using Ticket.Model;
using Xunit;

namespace Models.Tests
{
    /// <summary>
    /// The main frame saves the user's toolbars to a profile file on exit and loads them at the next logon.
    /// </summary>
    public class UserSessionProfileTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance per test, so each test writes to its own GUID-named file
        /// and tests cannot read each other's profiles.
        /// </summary>
        private readonly string path = Path.Combine(Path.GetTempPath(), "profile_" + Guid.NewGuid().ToString("N") + ".dat");

        public void Dispose()
        {
            if (File.Exists(path)) File.Delete(path);
        }

        [Fact]
        public void SavedToolbarsComeBackInTheNextSession()
        {
            var saved = new UserSession();
            saved.ProfileToolBarList = new List<ToolBar>
            {
                new ToolBar(1, "常用", new List<ToolBarButtonInfo> { new ToolBarButtonInfo(7, 1, "M01", "售票", "售票", "", "1", "0") }),
                new ToolBar(2, "报表")
            };
            saved.SaveProfile(path);

            var next = new UserSession();
            next.LoadProfile(path);

            Assert.Equal(2, next.ProfileToolBarList.Count);
            Assert.Equal("常用", next.ProfileToolBarList[0].F_Name);
            // Buttons nested inside a toolbar survive the round trip along with the toolbar
            // fields.
            Assert.Equal("M01", next.ProfileToolBarList[0].ToolBarButtonInfoList[0].F_MenuCode);
            Assert.Equal(2, next.ProfileToolBarList[1].F_Id);
        }

        [Fact]
        public void ToolbarsAlreadyHeldAreNotReplacedByTheFile()
        {
            var saved = new UserSession { ProfileToolBarList = new List<ToolBar> { new ToolBar(1, "文件中") } };
            saved.SaveProfile(path);

            var session = new UserSession { ProfileToolBarList = new List<ToolBar> { new ToolBar(5, "内存中") } };
            // The session already holds a list, so loading leaves it as it is and the toolbar from
            // the file is not merged in.
            session.LoadProfile(path);

            Assert.Single(session.ProfileToolBarList);
            Assert.Equal("内存中", session.ProfileToolBarList[0].F_Name);
        }

        [Fact]
        public void AFileHoldingOtherTypesIsNotLoaded()
        {
            using (FileStream fs = File.Create(path))
            {
                // The file is written with the same BinaryFormatter but holds a list of
                // Hashtables, not toolbars.
                new BinaryFormatter().Serialize(fs, new List<Hashtable> { new Hashtable { { "k", "v" } } });
            }

            var session = new UserSession();
            session.LoadProfile(path);

            // LoadProfile neither throws nor assigns on the wrong type, so the list stays null.
            Assert.Null(session.ProfileToolBarList);
        }

        [Fact]
        public void AnEmptyListLeavesTheOldProfileInPlace()
        {
            new UserSession { ProfileToolBarList = new List<ToolBar> { new ToolBar(3, "旧") } }.SaveProfile(path);
            // The second save has nothing to write, so the file from the first save stays.
            new UserSession { ProfileToolBarList = new List<ToolBar>() }.SaveProfile(path);

            var session = new UserSession();
            session.LoadProfile(path);
            Assert.Equal("旧", session.ProfileToolBarList[0].F_Name);
        }
    }
}
