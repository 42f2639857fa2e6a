using System;
using System.IO;
using System.Windows.Forms;
using systemOptimizer;
using systemOptimizer.diskCleaner.diskController.diskWorker;
using Xunit;

public class DiskCleanerTests
{
    private const string ANALYSIS =
        "Post Defragmentation Report:\r\n\r\n\tVolume Information:\r\n" +
        "\t\tVolume size                 = 465.76 GB\r\n" +
        "\t\tFree space                  = 233.02 GB\r\n" +
        "\t\tTotal fragmented space      = {0}%\r\n" +
        "\t\tLargest free space size     = 113.43 GB\r\n\r\n" +
        "\tNote: File fragments larger than 64MB are not included in the fragmentation statistics.\r\n\r\n" +
        "\tYou {1} defragment this volume.\r\n";

    [Fact]
    public void TheAnalysisReportDecidesWhetherToDefragment()
    {
        Result result = new OptimizerBackEnd().getStructOfResult(string.Format(ANALYSIS, 14, "should"));
        Assert.True(result.shouldFragmentIt);
        Assert.Equal("465.76 GB", result.volumeSize);
        Assert.Equal("233.02 GB", result.freeSpace);
        Assert.Equal("14%", result.fragmentedSpace);
        Assert.Equal("113.43 GB", result.largestfreespacesize);
        Assert.False(new OptimizerBackEnd().getStructOfResult(string.Format(ANALYSIS, 0, "do not need to")).shouldFragmentIt);
    }

    /// <summary>
    /// The system files found count as junk and the browser files as temporary; a clean adds
    /// them to the removed counters, dates the cleaning and zeroes the home total; the next back
    /// end reads the date back.
    /// </summary>
    [Fact]
    public void CleaningWritesTheCounterFiles()
    {
        TestEnv.Fresh();
        File.WriteAllText("diskcleanlogfile2.a", "10\n");
        // The system log folder: SystemRoot is unset here, so "\debug" lies in the current folder.
        Directory.CreateDirectory("\\debug");
        File.WriteAllText(Path.Combine("\\debug", "a.log"), "");
        File.WriteAllText(Path.Combine("\\debug", "b.log"), "");
        DiskCleanerBackEnd backEnd = new DiskCleanerBackEnd();
        backEnd.setJunkAndTempList();
        Assert.Equal(2, backEnd.junkFileFound);
        Assert.Equal(0, backEnd.temporaryFileFound);
        ListView empty = new ListView();

        backEnd.cleanDisk(new Label(), new Label(), new Label(), empty.CheckedItems, empty.CheckedItems);

        Assert.Equal("12", File.ReadAllLines("diskcleanlogfile2.a")[0]);
        Assert.Equal("0", File.ReadAllLines("diskcleanlogfile3.a")[0]);
        Assert.Equal("0", File.ReadAllLines("TotalJunkFoundForHomeDisplay.a")[0]);
        Assert.Equal(DateTime.Now.Year.ToString(), File.ReadAllLines("diskcleanlogfile1.a")[0]);
        Assert.Equal(DateTime.Now.Date, new DiskCleanerBackEnd().lastScanDateTime.Date);
    }

    [Fact]
    public void JunkFilesAreListedWithReadableSizes()
    {
        // Sizes are read only for paths that hold a drive colon.
        string dir = Path.Combine(TestEnv.Fresh(), "C:");
        Directory.CreateDirectory(dir);
        // The last one is gone since the scan.
        string[] files = { Path.Combine(dir, "a"), Path.Combine(dir, "b"), Path.Combine(dir, "c"), Path.Combine(dir, "gone") };
        File.WriteAllBytes(files[0], new byte[500]);
        File.WriteAllBytes(files[1], new byte[1536]);
        File.WriteAllBytes(files[2], new byte[5 * 1048576]);
        linker backEnd = new linker();
        backEnd.diskCleaner.junkFileList = files;

        string[,] rows = backEnd.getJunkFileList();

        Assert.Equal(new[] { "500 Bytes", 1.5f + " KB", "5 MB", "0 Bytes" }, new[] { rows[0, 0], rows[1, 0], rows[2, 0], rows[3, 0] });
        Assert.Equal(files[2], rows[2, 1]);
    }

    private static string Folder(string under)
    {
        string dir = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + under;
        Directory.CreateDirectory(dir);
        File.WriteAllText(Path.Combine(dir, "Login Data Cookies"), "");
        return Path.Combine(dir, "Login Data Cookies");
    }

    /// <summary>
    /// A browser's lists keep the files of the folders that exist when others are missing, and
    /// each browser lists only its own files. Backslashes are plain name characters here, so
    /// "Default" and "Default\" are two folders.
    /// </summary>
    [Fact]
    public void BrowserListsTakeWhatTheirOwnFoldersHold()
    {
        TestEnv.Fresh();
        string local = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
        Directory.CreateDirectory(local);
        foreach (string old in Directory.GetDirectories(Path.GetDirectoryName(local)))
            if (Path.GetFileName(old).StartsWith(Path.GetFileName(local) + "\\"))
                Directory.Delete(old, true);
        ClearBrowserFiles browsers = new ClearBrowserFiles();
        string chrome = @"\Google\Chrome\User Data\Default";

        string cache = Folder(chrome + @"\Cache");
        Assert.Equal(new[] { cache }, browsers.getCacheFiles("Google Chrome"));
        string appCache = Folder(chrome + @"\Application Cache");
        Directory.Delete(Path.GetDirectoryName(cache), true);
        Assert.Equal(new[] { appCache }, browsers.getCacheFiles("Google Chrome"));

        string storage = Folder(chrome + @"\Local Storage");
        Assert.Equal(new[] { storage }, browsers.getBroswerCookie("Google Chrome"));

        string login = Folder(chrome);
        Assert.Equal(new[] { login }, browsers.getSavePasswordFiles("Google Chrome"));
        Assert.Null(browsers.getSavePasswordFiles("IEXPLORE.EXE"));

        Assert.Null(browsers.getCacheFiles("FIREFOX.EXE"));
        Folder(@"\Mozilla\Firefox\Profiles\" + "/x.default");
        Assert.Null(browsers.getCacheFiles("FIREFOX.EXE"));
    }

    /// <summary>
    /// A prefetch entry whose folder cannot be opened up (no ACLs here) is passed over, and the
    /// delete thread goes on with the next file.
    /// </summary>
    [Fact]
    public void TheDeleteThreadGoesOnPastAFolderItCannotOpenUp()
    {
        string dir = Path.Combine(TestEnv.Fresh(), "C:");
        Directory.CreateDirectory(dir);
        string file = Path.Combine(dir, "x.tmp");
        File.WriteAllText(file, "");
        WorkingBackEnd working = new WorkingBackEnd();

        typeof(WorkingBackEnd).GetMethod("deleteFileCallByThread", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
            .Invoke(working, new object[] { new[] { "C:\\Windows\\Prefetch\\A.pf", file }, new string[0] });

        Assert.False(File.Exists(file));
    }

    /// <summary>
    /// Tick boxes on the folder page flip the flags that WorkingBackEnd reads.
    /// </summary>
    [Fact]
    public void AFolderTickBoxFlipsTheCleanersFlag()
    {
        TestEnv.Fresh();
        DiskWorker window = new DiskWorker(true, true);
        window.Show();
        WorkingBackEnd working = ((linker)FormsHelper.Field(window, "backEnd")).diskCleaner.workingBackEndObj;
        bool windowsFlag = working.clearWindowFiles.whichFolder[2];
        bool firefoxFlag = working.clearBrowserFiles.whichFolderFirefox[3];

        FormsHelper.Click(FormsHelper.Find<Label>(window, "ClickHere"));
        FormsHelper.Click(FormsHelper.Find<PictureBox>(window, "pictureBox46"));
        FormsHelper.Click(FormsHelper.Find<PictureBox>(window, "pictureBox56"));

        Assert.True(FormsHelper.Find<Panel>(window, "Panel_dikcln_selectFolder").Visible);
        Assert.Equal(!windowsFlag, working.clearWindowFiles.whichFolder[2]);
        Assert.Equal(!firefoxFlag, working.clearBrowserFiles.whichFolderFirefox[3]);
    }
}
