/*
 * Declares late-bound COM bindings for the part of the Outlook object model that the scheduler's
 * exporter drives: an application class, the namespace, folder and item collection, appointment
 * items, recurrence patterns and their exceptions, plus the enums they take. Each member is an
 * InternalCall stub tagged with a DispId, and every interface is IDispatch-only, so a call is
 * routed by that id rather than by declaration order. The types chain from the application through
 * GetNamespace and GetDefaultFolder to a folder's Items, then by 1-based index to appointment
 * items, and from an item through GetRecurrencePattern to its Exceptions and GetOccurrence. The
 * exporter releases the wrappers these calls return with Marshal.ReleaseComObject once it is done
 * with them.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections;
		
namespace DevExpress.XtraScheduler.Outlook.Interop
{
	/// <summary>
	/// COM class wrapper exposing only CreateItem and GetNamespace, called through IDispatch
	/// DispIds.
	/// </summary>
	[CLSCompliant(false)]
	[ComSourceInterfacesAttribute(
		"Microsoft.Office.Interop.Outlook.ApplicationEvents_10\0" +
		"Microsoft.Office.Interop.Outlook.ApplicationEvents\0")]
	[ClassInterfaceAttribute(ClassInterfaceType.None)]
	[GuidAttribute("0006F03A-0000-0000-C000-000000000046")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FAppObject | TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FPreDeclId)]
	public class ApplicationClass : 
		_Application
	{
			
		/// <summary>
		/// Returns a plain object, so the caller casts it with as; the exporter treats a failed
		/// cast as null and skips that appointment.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(266)]
		public virtual extern  object CreateItem([In] OlItemType ItemType);
			
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(272)]
		public virtual extern _NameSpace GetNamespace([In, MarshalAs(UnmanagedType.BStr)] string Type);
	}

	/// <summary>
	/// Inside this namespace the name Exception means this interface, not System.Exception, because
	/// namespace members take precedence over using directives; code elsewhere that imports both
	/// namespaces has to qualify it, as the exporter does.
	/// </summary>
	[CLSCompliant(false)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[GuidAttribute("0006304D-0000-0000-C000-000000000046")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface Exception 
	{
		/// <summary>
		/// Application, Class, Session and Parent reuse DispIds 61440, 61450, 61451 and 61441 in
		/// Exceptions as well; since dispatch goes by id, moving these declarations changes
		/// nothing.
		/// </summary>
		[DispId(61440)]
		_Application Application {
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[DispId(61440)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[DispId(61450)]
		OlObjectClass Class {
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[DispId(61450)]
			get;
		}
		[DispId(61451)]
		_NameSpace Session {
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[DispId(61451)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// Marshaled as IDispatch and typed object, so a caller must cast the parent to a specific
		/// interface before using it.
		/// </summary>
		[DispId(61441)]
		object Parent {
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[DispId(61441)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}
			
		/// <summary>
		/// The appointment item of an exception; callers release it after use.
		/// </summary>
		[DispId(8193)]
		_AppointmentItem AppointmentItem {
			// The exporter reads this only after checking that Deleted is false, and it deletes
			// the returned item before releasing it.
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[DispId(8193)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// True when the occurrence was deleted rather than changed.
		/// </summary>
		[DispId(8194)]
		bool Deleted {
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[DispId(8194)]
			get;
		}
		[DispId(8192)]
		DateTime OriginalDate {
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[DispId(8192)]
			get;
		}
	}

	/// <summary>
	/// Although it derives from IEnumerable, the exporter walks it by index from 1 to Count and
	/// releases each element in a finally block.
	/// </summary>
	[CLSCompliant(false)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[GuidAttribute("0006304C-0000-0000-C000-000000000046")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface Exceptions : IEnumerable
	{

		[DispId(61440)]
		_Application Application {
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[DispId(61440)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[DispId(61450)]
		OlObjectClass Class {
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[DispId(61450)]
			get;
		}
		[DispId(61451)]
		_NameSpace Session {
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[DispId(61451)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[DispId(61441)]
		object Parent {
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[DispId(61441)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}
			
		/// <summary>
		/// Upper bound of the 1-based indexer; with Count 3 the valid indexes are 1, 2 and 3.
		/// </summary>
		[DispId(80)]
		int Count {
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[DispId(80)]
			get;
		}
			
		/// <summary>
		/// DispId 0 makes this the default member, which serves the C# indexer.
		/// </summary>
		[DispId(0)]
		Exception this[object Index] {
			// The index is typed object, so the int the exporter passes is boxed and sent as a
			// VARIANT.
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[DispId(0)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}
	/// <summary>
	/// Reached through _NameSpace.GetDefaultFolder; it exposes only the Items collection.
	/// </summary>
	[CLSCompliant(false)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[GuidAttribute("00063006-0000-0000-C000-000000000046")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface MAPIFolder 
	{
		[DispId(12544)]
		_Items Items {
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[DispId(12544)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}

	/// <summary>
	/// ApplicationClass implements this interface and declares both methods with the same DispIds
	/// 266 and 272, so a call through either the class or the interface reaches the same member.
	/// </summary>
	[CLSCompliant(false)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[GuidAttribute("00063001-0000-0000-C000-000000000046")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface _Application
	{
		/// <summary>
		/// With olAppointmentItem (1) the exporter expects an object it can cast to
		/// _AppointmentItem; the item exists only in memory until Save is called on it.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(266)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object CreateItem([In] OlItemType ItemType);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(272)]
		[return: MarshalAs(UnmanagedType.Interface)]
		_NameSpace GetNamespace([In, MarshalAs(UnmanagedType.BStr)] string Type);
	}

	[CLSCompliant(false)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[GuidAttribute("00063002-0000-0000-C000-000000000046")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface _NameSpace
	{
		/// <summary>
		/// Given olFolderCalendar (9) this yields the folder whose Items collection holds the
		/// calendar entries.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(8459)]
		[return: MarshalAs(UnmanagedType.Interface)]
		MAPIFolder GetDefaultFolder([In] OlDefaultFolders FolderType);
	}

	[CLSCompliant(false)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[GuidAttribute("00063041-0000-0000-C000-000000000046")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface _Items
	{
		/// <summary>
		/// The exporter reads Count once and defers every Delete until after its loop, so indexes 1
		/// to Count stay valid for the entire pass.
		/// </summary>
		[DispId(80)]
		int Count {
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[DispId(80)]
			get;
		}

		/// <summary>
		/// One-based: the first item has index 1.
		/// </summary>
		[DispId(81)]
		object this[object Index] {
			// Returns IDispatch because a folder can hold items of other kinds; the exporter casts
			// with as, skips nulls and still releases the raw object.
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[DispId(81)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}
	}

	[CLSCompliant(false)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[GuidAttribute("00063033-0000-0000-C000-000000000046")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface _AppointmentItem
	{
		/// <summary>
		/// Read-only key into the exporter's entry-id table; an item whose id is absent there is
		/// treated as unmatched.
		/// </summary>
		[DispId(61470)]
		string EntryID {
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[DispId(61470)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// During synchronization a true value makes the exporter delete existing exceptions and
		/// clear the pattern before rewriting the item.
		/// </summary>
		[DispId(33315)]
		bool IsRecurring {
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[DispId(33315)]
			get;
		}
		/// <summary>
		/// Start is assigned before End from the appointment's own values.
		/// </summary>
		[DispId(33293)]
		DateTime Start {
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[DispId(33293)]
			get;
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[DispId(33293)]
			set;
		}
		[DispId(33294)]
		DateTime End {
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[DispId(33294)]
			get;
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[DispId(33294)]
			set;
		}
		/// <summary>
		/// The param attribute marshals the setter's value as a BSTR, matching the getter's return.
		/// </summary>
		[DispId(55)]
		string Subject {
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[DispId(55)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[DispId(55)]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		[DispId(33301)]
		bool AllDayEvent {
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[DispId(33301)]
			get;
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[DispId(33301)]
			set;
		}
		[DispId(33288)]
		string Location {
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[DispId(33288)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[DispId(33288)]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		[DispId(37120)]
		string Body {
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[DispId(37120)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[DispId(37120)]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		[DispId(34051)]
		bool ReminderSet {
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[DispId(34051)]
			get;
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[DispId(34051)]
			set;
		}
		/// <summary>
		/// Set from the reminder lead time in whole minutes, for example one hour gives 60; without
		/// a reminder the exporter writes 5.
		/// </summary>
		[DispId(34049)]
		int ReminderMinutesBeforeStart {
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[DispId(34049)]
			get;
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[DispId(34049)]
			set;
		}
		/// <summary>
		/// Filled from the exporter's status table, which maps both Free and WorkingElsewhere to
		/// olFree.
		/// </summary>
		[DispId(33285)]
		OlBusyStatus BusyStatus {
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[DispId(33285)]
			get;
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[DispId(33285)]
			set;
		}

		/// <summary>
		/// Each call returns a new wrapper; the exporter releases it in a finally block even when
		/// export fails.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(61604)]
		[return: MarshalAs(UnmanagedType.Interface)]
		RecurrencePattern GetRecurrencePattern();
		/// <summary>
		/// The exporter calls this only after the exceptions are deleted and the pattern wrapper is
		/// released.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(61605)]
		void ClearRecurrencePattern();
		/// <summary>
		/// For a recurring item Save must run before exceptions are exported, since GetOccurrence
		/// works on the saved series.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(61512)]
		void Save();
		/// <summary>
		/// For items taken from _Items the exporter calls this only after the index loop, and only
		/// in synchronization mode.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(61514)]
		void Delete();
	}

	[CLSCompliant(false)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[GuidAttribute("00063044-0000-0000-C000-000000000046")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface RecurrencePattern
	{
		/// <summary>
		/// The exporter writes only the date part of the rule's start here; StartTime and EndTime
		/// carry the time of day.
		/// </summary>
		[DispId(4104)]
		DateTime PatternStartDate {
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[DispId(4104)]
			get;
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[DispId(4104)]
			set;
		}
		[DispId(4105)]
		DateTime StartTime {
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[DispId(4105)]
			get;
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[DispId(4105)]
			set;
		}
		[DispId(4108)]
		DateTime EndTime {
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[DispId(4108)]
			get;
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[DispId(4108)]
			set;
		}
		[DispId(4103)]
		OlRecurrenceType RecurrenceType {
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[DispId(4103)]
			get;
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[DispId(4103)]
			set;
		}
		/// <summary>
		/// A daily rule on every day keeps its periodicity, for example every 2 days gives
		/// olRecursDaily with Interval 2; a daily rule limited to weekdays becomes weekly with
		/// Interval 1.
		/// </summary>
		[DispId(4100)]
		int Interval {
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[DispId(4100)]
			get;
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[DispId(4100)]
			set;
		}
		[DispId(4096)]
		int DayOfMonth {
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[DispId(4096)]
			get;
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[DispId(4096)]
			set;
		}
		[DispId(4102)]
		int MonthOfYear {
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[DispId(4102)]
			get;
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[DispId(4102)]
			set;
		}
		[DispId(4099)]
		int Instance {
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[DispId(4099)]
			get;
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[DispId(4099)]
			set;
		}
		/// <summary>
		/// NoEndDate, PatternEndDate and Occurrences are alternative end conditions; the exporter
		/// sets exactly one of them per pattern.
		/// </summary>
		[DispId(4107)]
		bool NoEndDate {
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[DispId(4107)]
			get;
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[DispId(4107)]
			set;
		}
		[DispId(4098)]
		DateTime PatternEndDate {
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[DispId(4098)]
			get;
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[DispId(4098)]
			set;
		}
		[DispId(4101)]
		int Occurrences {
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[DispId(4101)]
			get;
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[DispId(4101)]
			set;
		}
		/// <summary>
		/// Read-only, with no setter declared; the span comes from StartTime and EndTime.
		/// </summary>
		[DispId(4109)]
		int Duration {
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[DispId(4109)]
			get;
		}
		/// <summary>
		/// Typed as the scheduler's WeekDays, whose bits equal Outlook's day mask, so values pass
		/// straight across.
		/// </summary>
		[DispId(4097)]
		DevExpress.XtraScheduler.WeekDays DayOfWeekMask {
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[DispId(4097)]
			get;
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[DispId(4097)]
			set;
		}
		/// <summary>
		/// Each read returns a collection wrapper that the exporter releases after walking it.
		/// </summary>
		[DispId(4110)]
		Exceptions Exceptions {
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[DispId(4110)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// StartDate must be the occurrence's original start; the exporter computes it from the
		/// recurrence index, so an exception that was moved is still found.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(4111)]
		[return: MarshalAs(UnmanagedType.Interface)]
		_AppointmentItem GetOccurrence([In] DateTime StartDate);
	}

	/// <summary>
	/// WorkingElsewhere has no entry here and is mapped to olFree by the exporter.
	/// </summary>
	public enum OlBusyStatus
	{
		/// <summary>
		/// Zero is the default value of the enum, so an unassigned OlBusyStatus reads as olFree.
		/// </summary>
		olFree = 0,
		olTentative = 1,
		olBusy = 2,
		olOutOfOffice = 3,
	}

	/// <summary>
	/// Single-bit flags, so days are combined with bitwise or into a day-of-week mask.
	/// </summary>
	public enum OlDaysOfWeek
	{
		/// <summary>
		/// Powers of two from Sunday 1 to Saturday 64, so Monday, Wednesday and Friday combine to 2
		/// + 8 + 32 = 42 and all seven days give 127.
		/// </summary>
		olFriday = 32,
		olMonday = 2,
		olSaturday = 64,
		olSunday = 1,
		olThursday = 16,
		olTuesday = 4,
		olWednesday = 8,
	}

	public enum OlDefaultFolders
	{
		/// <summary>
		/// The value the calendar path passes to GetDefaultFolder; the declaration order here does
		/// not follow the numeric values.
		/// </summary>
		olFolderCalendar = 9,
		olFolderContacts = 10,
		olFolderDeletedItems = 3,
		olFolderDrafts = 16,
		olFolderInbox = 6,
		olFolderJournal = 11,
		olFolderNotes = 12,
		olFolderOutbox = 4,
		olFolderSentMail = 5,
		olFolderTasks = 13,
		olPublicFoldersAllPublicFolders = 18,
	}

	public enum OlItemType
	{
		olMailItem = 0,
		/// <summary>
		/// The only value the exporter passes to CreateItem.
		/// </summary>
		olAppointmentItem = 1,
		olContactItem = 2,
		olTaskItem = 3,
		olJournalItem = 4,
		olNoteItem = 5,
		olPostItem = 6,
		olDistributionListItem = 7,
	}

	/// <summary>
	/// Returned by the Class properties of Exception and Exceptions, for example olException (30)
	/// and olExceptions (29).
	/// </summary>
	public enum OlObjectClass
	{
		olAction = 32,
		olActions = 33,
		olAddressEntries = 21,
		olAddressEntry = 8,
		olAddressList = 7,
		olAddressLists = 20,
		olApplication = 0,
		olAppointment = 26,
		olAttachment = 5,
		olAttachments = 18,
		olContact = 40,
		olDistributionList = 69,
		olDocument = 41,
		olException = 30,
		olExceptions = 29,
		olExplorer = 34,
		olExplorers = 60,
		olFolder = 2,
		olFolders = 15,
		olFormDescription = 37,
		olInspector = 35,
		olInspectors = 61,
		olItemProperties = 98,
		olItemProperty = 99,
		olItems = 16,
		olJournal = 42,
		olLink = 75,
		olLinks = 76,
		olMail = 43,
		olMeetingCancellation = 54,
		olMeetingRequest = 53,
		olMeetingResponseNegative = 55,
		olMeetingResponsePositive = 56,
		olMeetingResponseTentative = 57,
		olNamespace = 1,
		olNote = 44,
		olOutlookBarGroup = 66,
		olOutlookBarGroups = 65,
		olOutlookBarPane = 63,
		olOutlookBarShortcut = 68,
		olOutlookBarShortcuts = 67,
		olOutlookBarStorage = 64,
		olPages = 36,
		olPanes = 62,
		olPost = 45,
		olPropertyPages = 71,
		olPropertyPageSite = 70,
		olRecipient = 4,
		olRecipients = 17,
		olRecurrencePattern = 28,
		olReminder = 101,
		olReminders = 100,
		olRemote = 47,
		olReport = 46,
		olResults = 78,
		olSearch = 77,
		olSelection = 74,
		olSyncObject = 72,
		olSyncObjects = 73,
		olTask = 48,
		olTaskRequest = 49,
		olTaskRequestAccept = 51,
		olTaskRequestDecline = 52,
		olTaskRequestUpdate = 50,
		olUserProperties = 38,
		olUserProperty = 39,
		olView = 80,
		olViews = 79,
	}

	/// <summary>
	/// Values are not contiguous; 4 is absent, so do not derive types from their order.
	/// </summary>
	public enum OlRecurrenceType
	{
		/// <summary>
		/// A monthly or yearly rule with no week of month maps to olRecursMonthly or
		/// olRecursYearly; any other week-of-month value selects olRecursMonthNth or
		/// olRecursYearNth together with Instance.
		/// </summary>
		olRecursDaily = 0,
		olRecursMonthly = 2,
		olRecursMonthNth = 3,
		olRecursWeekly = 1,
		olRecursYearly = 5,
		olRecursYearNth = 6,
	}
}
