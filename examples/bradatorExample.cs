/*
 * Builds by hand the state a duplicate scan would leave in a settings object and its stats object,
 * prints it, resets it with bradatorFClearValues and prints it again. Each SHA-512 table keeps
 * three parallel lists that are read at the same index: hash, count and path list. Each path names
 * its folder by an index into the settings' directory list, which bradatorFPrint resolves. A
 * duplicate record points back into a table by its id and row position.
 */
using System;
using System.Collections.Generic;

namespace fenreMex
{
public static class bradatorExample
{
	// ////
	// Main
	// ////
	public static void Main()
	{
		talmevoSettingsClass bradatorSettings = new talmevoSettingsClass();
		// This alias is taken once, but bradatorFPrint fetches the stats from the settings again
		// on every call.
		bradatorStatsClass bradatorStats = bradatorSettings.bradatorStats;

		// #### A scan's findings  ####
		bradatorSettings.bradatorALDirectories.Add("/photos");
		bradatorSettings.bradatorALDirectories.Add("/backup");
		// Copies the two folder strings into the history, which then holds them apart from later
		// changes to the directory list.
		bradatorStats.bradatorALDirectoriesHistory.AddRange(bradatorSettings.bradatorALDirectories);
		bradatorStats.bradatorIDirectoriesRead = 2;
		bradatorStats.bradatorIFilesRead = 3;

		bradatorSHA512TableClass bradatorTable = new bradatorSHA512TableClass { bradatorSId = "t0" };
		bradatorTable.bradatorALSHA512.Add("9b71d224bd62f378");
		bradatorTable.bradatorALSHA512Count.Add(2);
		// Row 0 of the parallel lists has a count of 2, matching its two paths. Directory index 1
		// prints as "/backup/cat copy.jpg".
		bradatorTable.bradatorALSHA512DupePaths.Add(new List<bradatorDuplicatePathClass> {
			new bradatorDuplicatePathClass { bradatorIDirectory = 0, bradatorSFile = "cat.jpg" },
			new bradatorDuplicatePathClass { bradatorIDirectory = 1, bradatorSFile = "cat copy.jpg" } });
		bradatorTable.bradatorALSHA512.Add("3c9909afec25354d");
		bradatorTable.bradatorALSHA512Count.Add(1);
		bradatorTable.bradatorALSHA512DupePaths.Add(new List<bradatorDuplicatePathClass> {
			new bradatorDuplicatePathClass { bradatorIDirectory = 0, bradatorSFile = "dog.jpg" } });
		bradatorStats.bradatorALSHA512Tables.Add(bradatorTable);

		// The record names table "t0" and row position 0, the same row as the first hash, and
		// repeats its count of 2. Its unique id 1 equals the max id set below.
		bradatorStats.bradatorALDuplicatesTable.Add(new bradatorDuplicatesTableRecordClass { bradatorIUniqueTableId = 1, bradatorSId = "t0", bradatorITablePos = 0, bradatorICount = 2, bradatorIDirectory = 0, bradatorSFile = "cat.jpg" });
		// Index 0 is the only table added above, and bradatorStatsClass.bradatorFClearValues
		// resets this field to -1.
		bradatorStats.bradatorISHA512DupeFoundTable = 0;
		bradatorStats.bradatorIDupesFound = 1;
		bradatorStats.bradatorIDuplicateMaxId = 1;
		bradatorStats.bradatorLDupeSizeTotal = 48213;
		bradatorSettings.bradatorALTableSHA512DuplicatesPos.Add(new bradatorTableRowPosClass { bradatorITablePos = 0 });

		Console.WriteLine("== After the scan");
		bradatorFPrint(bradatorSettings);

		// The second print relies on this reset also emptying the SHA-512 tables, because any
		// remaining path's directory index would fail against the emptied directory list.
		bradatorSettings.bradatorFClearValues();  //Clear Values
		Console.WriteLine("== After the clear");
		bradatorFPrint(bradatorSettings);
	}

	// ///////
	// Methods
	// ///////
	static void bradatorFPrint(talmevoSettingsClass bradatorSettings)
	{
		bradatorStatsClass bradatorStats = bradatorSettings.bradatorStats;

		Console.WriteLine("Timer " + bradatorSettings.bradatorITimerInterval + " ms, tabs dashboard/files/report/filters " + bradatorSettings.bradatorITabDashboard + "/" + bradatorSettings.bradatorITabFiles + "/" + bradatorSettings.bradatorITabReport + "/" + bradatorSettings.bradatorITabFilters + ", max file size " + bradatorSettings.bradatorLFilterMaxFileSize + ", max messages " + bradatorSettings.bradatorIFilterMaxMessages);
		Console.WriteLine("Blink ramp " + string.Join(",", bradatorSettings.bradatorALBlinkBackgrounds));
		Console.WriteLine("Directories [" + string.Join(", ", bradatorSettings.bradatorALDirectories) + "], read " + bradatorStats.bradatorIDirectoriesRead + ", files read " + bradatorStats.bradatorIFilesRead);
		Console.WriteLine("Dupes found " + bradatorStats.bradatorIDupesFound + ", " + bradatorStats.bradatorLDupeSizeTotal + " bytes, found in table " + bradatorStats.bradatorISHA512DupeFoundTable + ", row positions " + bradatorSettings.bradatorALTableSHA512DuplicatesPos.Count);
		foreach (bradatorSHA512TableClass bradatorTable in bradatorStats.bradatorALSHA512Tables)
		{
			// The loop runs over the hash list and reads the count and path lists at the same
			// index c, so all three lists must have equal length or the shorter ones throw.
			for (int c = 0; c < bradatorTable.bradatorALSHA512.Count; c++)
			{
				List<string> bradatorALPaths = new List<string>();
				foreach (bradatorDuplicatePathClass bradatorPath in bradatorTable.bradatorALSHA512DupePaths[c])
				{
					// Joins the folder at the path's directory index with the file name; for
					// example, index 0 and "dog.jpg" give "/photos/dog.jpg".
					bradatorALPaths.Add(bradatorSettings.bradatorALDirectories[bradatorPath.bradatorIDirectory] + "/" + bradatorPath.bradatorSFile);
				}
				Console.WriteLine("  Table " + bradatorTable.bradatorSId + " SHA-512 " + bradatorTable.bradatorALSHA512[c] + " x" + bradatorTable.bradatorALSHA512Count[c] + ": " + string.Join(", ", bradatorALPaths));
			}
		}
		foreach (bradatorDuplicatesTableRecordClass bradatorRecord in bradatorStats.bradatorALDuplicatesTable)
		{
			Console.WriteLine("  Record " + bradatorRecord.bradatorIUniqueTableId + ": " + bradatorRecord.bradatorSFile + " -> table " + bradatorRecord.bradatorSId + " pos " + bradatorRecord.bradatorITablePos + ", count " + bradatorRecord.bradatorICount);
		}
		// Table and record counts let the output before and after the reset be compared directly.
		Console.WriteLine("SHA-512 tables " + bradatorStats.bradatorALSHA512Tables.Count + ", records " + bradatorStats.bradatorALDuplicatesTable.Count);
	}
}

}
