/*
 * Each test fills one object with non-default values, calls its bradatorFClearValues and asserts
 * the defaults it must restore. The restored defaults are zeros, empty strings, emptied lists, -1
 * for index fields and null for the bitmap. The settings test also sets fields on its nested stats
 * object, so it shows that a settings reset reaches the stats too. The stats test shows that some
 * fields, such as the thread, survive a reset.
 */
using System.Drawing;
using System.Threading;
using Xunit;

namespace fenreMex
{
public class bradatorGlobalsTests
{
	// ////
	// Jobs
	// ////
	[Fact]
	public void bradatorFSettingsClearValues()
	{
		talmevoSettingsClass bradatorSettings = new talmevoSettingsClass();

		bradatorSettings.bradatorBThreading = true;
		bradatorSettings.bradatorBDebugMode = true;
		bradatorSettings.bradatorITimerInterval = 5;
		bradatorSettings.bradatorITabFilters = 7;
		bradatorSettings.bradatorLFilterMaxFileSize = 1;
		bradatorSettings.bradatorSThreadStopMessage = "stopped";
		// A real 1x1 bitmap lets the Null assertion below show that the reset drops the reference.
		bradatorSettings.bradatorBitmapBlank = new Bitmap(1, 1);
		bradatorSettings.bradatorALDirectories.Add("/scan");
		bradatorSettings.bradatorALReportMessages.Add("found");
		bradatorSettings.bradatorALFiltersTypeCustom3.Add(".bak");
		bradatorSettings.bradatorALTableSHA512DuplicatesListViewPos.Add(new bradatorTableRowPosClass());
		// Setting these through the settings object checks that the settings reset also resets the
		// nested stats.
		bradatorSettings.bradatorStats.bradatorIFilesRead = 3;
		bradatorSettings.bradatorStats.bradatorALLog.Add("read");

		bradatorSettings.bradatorFClearValues();
		bradatorSettings.bradatorFClearValues();  //Clear Values twice: the ramp is rebuilt, not appended

		// Joining the flags with || makes one assertion require both to be false.
		Assert.False(bradatorSettings.bradatorBThreading || bradatorSettings.bradatorBDebugMode);
		Assert.Equal(100, bradatorSettings.bradatorITimerInterval);
		// The four tab indices and the blink-set value are packed into one array, so a single
		// comparison checks them in order: 0, 0, 1, 2 and 1.
		Assert.Equal(new[] { 0, 0, 1, 2, 1 }, new[] { bradatorSettings.bradatorITabDashboard, bradatorSettings.bradatorITabFiles, bradatorSettings.bradatorITabReport, bradatorSettings.bradatorITabFilters, bradatorSettings.bradatorIMessagesBlinkSet });
		Assert.Equal(10000000, bradatorSettings.bradatorLFilterMaxFileSize);
		Assert.Equal(10, bradatorSettings.bradatorIFilterMaxMessages);
		Assert.Equal("", bradatorSettings.bradatorSThreadStopMessage);
		Assert.Null(bradatorSettings.bradatorBitmapBlank);
		// The rebuilt ramp rises in steps of 30 from 30 to 150 and falls back to 30, for nine
		// values. Appending on the second reset would give eighteen.
		Assert.Equal(new[] { 30, 60, 90, 120, 150, 120, 90, 60, 30 }, bradatorSettings.bradatorALBlinkBackgrounds);
		Assert.Equal(0, bradatorSettings.bradatorStats.bradatorIFilesRead);
		Assert.Empty(bradatorSettings.bradatorStats.bradatorALLog);
		Assert.Empty(bradatorSettings.bradatorALDirectories);
		Assert.Empty(bradatorSettings.bradatorALReportMessages);
		Assert.Empty(bradatorSettings.bradatorALFiltersTypeCustom3);
		Assert.Empty(bradatorSettings.bradatorALTableSHA512DuplicatesListViewPos);
	}

	[Fact]
	public void bradatorFStatsClearValues()
	{
		bradatorStatsClass bradatorStats = new bradatorStatsClass();
		// This thread is never started and serves only as a reference to compare against.
		Thread bradatorThread = new Thread(() => { });

		bradatorStats.bradatorThread = bradatorThread;
		bradatorStats.bradatorIDirectoriesRead = 2;
		bradatorStats.bradatorIDupesFound = 1;
		bradatorStats.bradatorIDuplicateMaxId = 1;
		bradatorStats.bradatorLDupeSizeTotal = 4096;
		bradatorStats.bradatorSOnFileHash = "ab12";
		bradatorStats.bradatorALDirectoriesHistory.Add("/scan");
		bradatorStats.bradatorALSHA512Tables.Add(new bradatorSHA512TableClass());
		bradatorStats.bradatorISHA512DupeFoundTable = 0;
		bradatorStats.bradatorALDuplicatesTable.Add(new bradatorDuplicatesTableRecordClass());

		bradatorStats.bradatorFClearValues();

		// Widening the values to long lets the int counters and the long size total compare in one
		// array.
		Assert.Equal(new long[] { 0, 0, 0, 0 }, new long[] { bradatorStats.bradatorIDirectoriesRead, bradatorStats.bradatorIDupesFound, bradatorStats.bradatorIDuplicateMaxId, bradatorStats.bradatorLDupeSizeTotal });
		// The table index resets to -1 rather than 0, because 0 is a valid first position in
		// bradatorALSHA512Tables.
		Assert.Equal(-1, bradatorStats.bradatorISHA512DupeFoundTable);
		Assert.Equal("", bradatorStats.bradatorSOnFileHash);
		Assert.Empty(bradatorStats.bradatorALDirectoriesHistory);
		Assert.Empty(bradatorStats.bradatorALSHA512Tables);
		Assert.Empty(bradatorStats.bradatorALDuplicatesTable);
		// The reset leaves the thread field holding the same object it was given.
		Assert.Same(bradatorThread, bradatorStats.bradatorThread);
	}

	[Fact]
	public void bradatorFSHA512TableClearValues()
	{
		bradatorSHA512TableClass bradatorTable = new bradatorSHA512TableClass();

		bradatorTable.bradatorALSHA512.Add("ab12");
		bradatorTable.bradatorALSHA512Count.Add(2);
		// List is written fully qualified because this file does not import
		// System.Collections.Generic.
		bradatorTable.bradatorALSHA512DupePaths.Add(new System.Collections.Generic.List<bradatorDuplicatePathClass> { new bradatorDuplicatePathClass() });

		bradatorTable.bradatorFClearValues();

		Assert.Empty(bradatorTable.bradatorALSHA512);
		Assert.Empty(bradatorTable.bradatorALSHA512Count);
		Assert.Empty(bradatorTable.bradatorALSHA512DupePaths);
	}

	[Fact]
	public void bradatorFDuplicateRecordAndPathClearValues()
	{
		bradatorDuplicatesTableRecordClass bradatorRecord = new bradatorDuplicatesTableRecordClass { bradatorBSkip = true, bradatorIUniqueTableId = 1, bradatorITablePos = 1, bradatorICount = 2, bradatorIDirectory = 0, bradatorSId = "t1", bradatorSFile = "a.jpg" };
		bradatorDuplicatePathClass bradatorPath = new bradatorDuplicatePathClass { bradatorBSkip = true, bradatorIDirectory = 0, bradatorSFile = "a.jpg" };

		bradatorRecord.bradatorFClearValues();
		bradatorPath.bradatorFClearValues();

		Assert.False(bradatorRecord.bradatorBSkip || bradatorPath.bradatorBSkip);
		// Counters reset to 0 while the directory index resets to -1, so a cleared record indexes
		// no folder.
		Assert.Equal(new[] { 0, 0, 0, -1 }, new[] { bradatorRecord.bradatorIUniqueTableId, bradatorRecord.bradatorITablePos, bradatorRecord.bradatorICount, bradatorRecord.bradatorIDirectory });
		// Concatenating the three strings checks that all of them are empty in one comparison.
		Assert.Equal("", bradatorRecord.bradatorSId + bradatorRecord.bradatorSFile + bradatorPath.bradatorSFile);
		Assert.Equal(-1, bradatorPath.bradatorIDirectory);
	}

	[Fact]
	public void bradatorFTableRowPosClearValues()
	{
		bradatorTableRowPosClass bradatorRowPos = new bradatorTableRowPosClass { bradatorITablePos = 4 };

		bradatorRowPos.bradatorFClearValues();

		// Like the directory indices, a row position resets to -1 rather than 0.
		Assert.Equal(-1, bradatorRowPos.bradatorITablePos);
	}
}

}
