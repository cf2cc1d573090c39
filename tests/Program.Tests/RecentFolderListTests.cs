using Storage;
using Xunit;

namespace Program.Tests
{
    // The recent folders that the open dialogs offer (010 Storage.RecentFolderList).
    public class RecentFolderListTests
    {
        [Fact]
        public void AddFolder_MovesAnExistingPathToTheFrontAndTrimsToTheMaximum()
        {
            var list = new RecentFolderList();
            for (int i = 0; i < RecentFolderList.MaxRecentFolders + 2; i++)
                list.AddFolder(@"C:\Pratiche\" + i);
            list.AddFolder(@"C:\Pratiche\5");

            Assert.Equal(RecentFolderList.MaxRecentFolders, list.RecentFolders.Count);
            Assert.Equal(@"C:\Pratiche\5", list.RecentFolders[0].FolderPath);
            Assert.Single(list.RecentFolders, f => f.FolderPath == @"C:\Pratiche\5");

            list.RemoveFolder(@"C:\Pratiche\5");
            Assert.DoesNotContain(list.RecentFolders, f => f.FolderPath == @"C:\Pratiche\5");
        }
    }
}
