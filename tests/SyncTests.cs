/*
 * Syncs tasks and goods from the local platform server into the database through the main form.
 * The first test shows that a second sync replaces the stored rows rather than adding to them. The
 * second shows that a refused login or an unreachable address leaves the stored tasks alone.
 */
using System;
using System.Linq;
using DSkin.Controls;
using EvmeTor.Entities;
using Xunit;

namespace ICRHandle.Tests
{
    public class SyncTests : IDisposable
    {
        private readonly TestEnvironment env = new TestEnvironment();
        private readonly PlatformFixture platform = new PlatformFixture();

        public void Dispose()
        {
            platform.Dispose();
            env.Dispose();
        }

        [Fact]
        public void SyncStoresThePlatformsTasksAndGoodsInPlaceOfTheLastOnes()
        {
            Program.Settings.PlatformUrl = platform.Url;
            // A prior task that a successful sync must remove.
            Program.DBManager.Insert(new TasklistModel { OrderNum = "OLD" });
            using (var main = Ui.Shown(new MainForm()))
            {
                Assert.True(main.SyncTasks());
                // A second sync still leaves exactly the three seeded tasks, so the stored tasks
                // are replaced rather than appended.
                Assert.True(main.SyncTasks());
            }
            Assert.Equal(new[] { "RW20261201001", "RW20261202001", "RW20261203001" }, Program.DBManager.Select<TasklistModel>().Select(t => t.OrderNum).ToArray());
            Assert.Equal(new[] { 70, 80, 90 }, Program.DBManager.Select<GoodsModel>().Select(g => g.GoodsID).ToArray());
            using (var form = Ui.Shown(new TaskListForm()))
                Assert.Equal(3, Ui.Get<DSkinGridList>(form, "dGridListData").Rows.Count);
        }

        [Fact]
        public void RefusedLoginOrUnreachablePlatformStoresNothing()
        {
            Program.DBManager.Insert(new TasklistModel { OrderNum = "OLD" });
            using (var main = Ui.Shown(new MainForm()))
            {
                Program.Settings.PlatformUrl = platform.Url;
                // A wrong password makes the login fail, and the unused free port below gives no
                // server at all; both return false.
                Program.Settings.Password = "wrong";
                Assert.False(main.SyncTasks());
                Program.Settings.PlatformUrl = "http://127.0.0.1:" + PlatformFixture.FreePort();
                Assert.False(main.SyncTasks());
            }
            // Only the prior task remains after both failed syncs.
            Assert.Equal(new[] { "OLD" }, Program.DBManager.Select<TasklistModel>().Select(t => t.OrderNum).ToArray());
        }
    }
}
