/*
 * Holds the shared state of a scan. A stats object carries counters, the current directory, file
 * and hash strings, a log and two linked tables. A settings object owns that stats object along
 * with flags, tab indexes, filter limits, message lists and blink values. Every class resets
 * itself through bradatorFClearValues, which its constructor also calls, so a new object and a
 * cleared one hold the same values. Clearing the settings clears its stats object in place rather
 * than replacing it.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;
using System.Threading;

namespace fenreMex
{
/// <summary>
/// bradatorFClearValues keeps the list instances and only empties them, so references to these
/// lists held elsewhere stay valid across a reset.
/// </summary>
public class bradatorStatsClass
{
	public int bradatorIFilesRead;
	public int bradatorIDirectoriesRead;
	public int bradatorIDupesFound;
	public int bradatorIOnDuplicateTable;
	public int bradatorIDuplicateMaxId;
	/// <summary>
	/// -1 means no table; bradatorFClearValues sets it back to -1.
	/// </summary>
	public int bradatorISHA512DupeFoundTable = -1;
	/// <summary>
	/// The total is a long while the counters are int, so a size summed over many files does not
	/// wrap at int's limit of about 2.1 billion.
	/// </summary>
	public long bradatorLDupeSizeTotal;
	public string bradatorSOnDirectory = "";
	public string bradatorSOnFile = "";
	public string bradatorSOnFileHash = "";
	/// <summary>
	/// Not cleared by bradatorFClearValues, so a finished or stopped thread stays referenced until
	/// replaced.
	/// </summary>
	public Thread bradatorThread;
	public List<string> bradatorALLog = new List<string>();
	public List<string> bradatorALDirectoriesHistory = new List<string>();
	public List<bradatorSHA512TableClass> bradatorALSHA512Tables = new List<bradatorSHA512TableClass>();
	/// <summary>
	/// Each record points into a SHA-512 table through bradatorSId and bradatorITablePos, so
	/// clearing one list without the other leaves dangling positions.
	/// </summary>
	public List<bradatorDuplicatesTableRecordClass> bradatorALDuplicatesTable = new List<bradatorDuplicatesTableRecordClass>(); 

	// ////
	// Main
	// ////
	public bradatorStatsClass()
	{
		// Field initializers already set these same values, so this call only makes construction
		// and reset go through one path.
		bradatorFClearValues();
	}

	// ///////
	// Methods
	// ///////
	public void bradatorFClearValues()
	{
		bradatorIFilesRead = 0;
		bradatorIDirectoriesRead = 0;
		bradatorIDupesFound = 0;
		bradatorIOnDuplicateTable = 0;
		bradatorIDuplicateMaxId = 0;
		bradatorISHA512DupeFoundTable = -1;
		bradatorLDupeSizeTotal = 0;
		bradatorSOnDirectory = "";
		bradatorSOnFile = "";
		bradatorSOnFileHash = "";
		bradatorALLog.Clear();
		bradatorALDirectoriesHistory.Clear();
		bradatorALSHA512Tables.Clear();
		bradatorALDuplicatesTable.Clear();
	}
}

/// <summary>
/// The three lists are emptied together by bradatorFClearValues, so their lengths stay equal at
/// zero after a reset. bradatorSId is not touched by that reset and keeps whatever it was set to.
/// </summary>
public class bradatorSHA512TableClass
{
	 public string bradatorSId = "";
	 public List<int> bradatorALSHA512Count = new List<int>();
	 public List<string> bradatorALSHA512 = new List<string>();
	 public List<List<bradatorDuplicatePathClass>> bradatorALSHA512DupePaths = new List<List<bradatorDuplicatePathClass>>();

	 // ////
	 // Main
	 // ////
	 public bradatorSHA512TableClass()
	 {
		 bradatorFClearValues();  //Clear Values
	 }

	 // ///////
	 // Methods
	 // ///////
	 public void bradatorFClearValues()
	 {
		 bradatorALSHA512.Clear();
		 bradatorALSHA512Count.Clear();
		 bradatorALSHA512DupePaths.Clear();
	 }
}


public class bradatorDuplicatesTableRecordClass
{
	public bool bradatorBSkip;
	public int bradatorIUniqueTableId;
	public int bradatorITablePos;
	public int bradatorICount;
	/// <summary>
	/// Unlike the int fields that start at 0, the directory starts at -1 both here and in
	/// bradatorFClearValues, so a fresh record and a cleared one match.
	/// </summary>
	public int bradatorIDirectory = -1;
	public string bradatorSId = "";
	public string bradatorSFile = "";

	// ////
	// Main
	// ////
	public bradatorDuplicatesTableRecordClass()
	{
		bradatorFClearValues();  //Clear Values
	}

	// ///////
	// Methods
	// ///////
	public void bradatorFClearValues()
	{
		bradatorBSkip = false;
		bradatorIUniqueTableId = 0;
		bradatorITablePos = 0;
		bradatorICount = 0;
		bradatorIDirectory = -1;
		bradatorSId = "";
		bradatorSFile = "";
	}
}

/// <summary>
/// Has the same skip flag, directory and file fields as a duplicates-table record, but without the
/// table id, position and count.
/// </summary>
public class bradatorDuplicatePathClass
{
	 public bool bradatorBSkip;
	 public int bradatorIDirectory = -1;
	 public string bradatorSFile = "";

	 // ////
	 // Main
	 // ////
	 public bradatorDuplicatePathClass()
	 {
		 bradatorFClearValues();  //Clear Values
	 }

	 // ///////
	 // Methods
	 // ///////
	 public void bradatorFClearValues()
	 {
		 bradatorBSkip = false;
		 bradatorIDirectory = -1;
		 bradatorSFile = "";
	 }
}

public class bradatorTableRowPosClass
{
	/// <summary>
	/// The position starts at -1 both here and after bradatorFClearValues, so an unset position
	/// cannot be mistaken for the valid index 0.
	/// </summary>
	public int bradatorITablePos = -1;

	// ////
	// Main
	// ////
	public bradatorTableRowPosClass()
	{
		bradatorFClearValues();  //Clear Values
	}

	// ///////
	// Methods
	// ///////
	public void bradatorFClearValues()
	{
		bradatorITablePos = -1;
	}
}


// ////////////////////////////
// Global settings and data
// ////////////////////////////
public class talmevoSettingsClass
{
	/// <summary>
	/// Created once per settings object; bradatorFClearValues resets it through its own clear
	/// method instead of assigning a new instance.
	/// </summary>
	public bradatorStatsClass bradatorStats = new bradatorStatsClass();
	public string bradatorSThreadStopMessage = "";

	public bool bradatorBDebugMode;
	public bool bradatorBStageSet;
	public bool bradatorBThreading;
	public bool bradatorBThreadingFinished;
	public bool bradatorBImagePreviewAvailable;
	public bool bradatorBThreadAborted;
	public bool bradatorBThreadManualStop;
	public bool bradatorBDuplicatesMessagesBlink;
	public bool bradatorBReportMessagesBlink;

	public int bradatorITimerInterval;
	public int bradatorITabDashboard;
	public int bradatorITabFiles;
	public int bradatorITabFilters;
	public int bradatorITabReport;
	public int bradatorIDuplicatesMessagesBlink;
	public int bradatorIReportMessagesBlink;
	public int bradatorIFilterMaxMessages; 
	public int bradatorIMessagesBlinkSet;
	public int bradatorIOnDuplicatesMessagesBlinkBackground;
	public int bradatorIOnReportMessagesBlinkBackground;

	public long bradatorLFilterMaxFileSize;

	public List<int> bradatorALBlinkBackgrounds = new List<int>();

	public List<string> bradatorALDirectories = new List<string>();
	public List<string> bradatorALDuplicatesMessages = new List<string>();
	public List<string> bradatorALReportMessages = new List<string>();
	public List<string> bradatorALFiltersTypeGraphics = new List<string>();
	public List<string> bradatorALFiltersTypeWords = new List<string>();
	public List<string> bradatorALFiltersTypeCustom1 = new List<string>();
	public List<string> bradatorALFiltersTypeCustom2 = new List<string>();
	public List<string> bradatorALFiltersTypeCustom3 = new List<string>();

	public List<bradatorTableRowPosClass> bradatorALTableSHA512DuplicatesPos = new List<bradatorTableRowPosClass>();
	public List<bradatorTableRowPosClass> bradatorALTableSHA512DuplicatesListViewPos = new List<bradatorTableRowPosClass>();

	public Bitmap bradatorBitmapBlank;


	// ////
	// Main
	// ////
	public talmevoSettingsClass()
	{
		// #### Class Values  ####
		bradatorFClearValues();  //Clear Values
	}

	// ///////
	// Methods
	// ///////
	public void bradatorFClearValues()
	{
		// #### Settings Values  ####
		bradatorBDebugMode = false;
		bradatorBStageSet = false;
		bradatorBThreading = false;
		bradatorBThreadingFinished = false;
		bradatorBThreadAborted = false;
		bradatorBThreadManualStop = false;
		bradatorBDuplicatesMessagesBlink = false;
		bradatorBReportMessagesBlink = false;
		bradatorBImagePreviewAvailable = false;

		bradatorITimerInterval = 100;
		bradatorITabDashboard = 0;
		bradatorITabFiles = 0;
		bradatorITabReport = 1;
		bradatorITabFilters = 2;
		bradatorIMessagesBlinkSet = 1;
		// The limit is stored as a long so it can be raised past int's range.
		bradatorLFilterMaxFileSize = 10000000;
		bradatorIFilterMaxMessages = 10;
		bradatorSThreadStopMessage = "";
		bradatorBitmapBlank = null;

		bradatorALBlinkBackgrounds.Clear();
		// Clearing first stops repeated resets from appending a second copy. This loop adds 30,
		// 60, 90, 120 and 150.
		for (int c = 0; c <= 4; c++)
		{
			bradatorALBlinkBackgrounds.Add((c + 1) * 30);
		}
		// Counting down from 3 rather than 4 keeps the peak of 150 from appearing twice. The full
		// list is nine values: 30, 60, 90, 120, 150, 120, 90, 60, 30.
		for (int c = 3; c >= 0; c--)
		{
			bradatorALBlinkBackgrounds.Add((c + 1) * 30);
		}

		// ###### Stats
		bradatorStats.bradatorFClearValues();

		// ###### Data

		bradatorALDirectories.Clear();
		bradatorALDuplicatesMessages.Clear();
		bradatorALReportMessages.Clear();
		// The two position lists are separate instances and are emptied together here.
		bradatorALTableSHA512DuplicatesPos.Clear();
		bradatorALTableSHA512DuplicatesListViewPos.Clear();

		// The filter lists are only emptied; no default filter entries are added during a reset.
		bradatorALFiltersTypeGraphics.Clear();
		bradatorALFiltersTypeWords.Clear();
		bradatorALFiltersTypeCustom1.Clear();
		bradatorALFiltersTypeCustom2.Clear();
		bradatorALFiltersTypeCustom3.Clear();
	}
}

}
