// Stand-in for DevExpress XtraScheduler: the storage holding appointments, labels and statuses in memory.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.XtraScheduler
{
	/// <summary>A list of appointments; tells its owner of every change.</summary>
	public class AppointmentBaseCollection : CollectionBase
	{
		internal event EventHandler Changed;
		public Appointment this[int index] { get { return (Appointment)List[index]; } }
		public int Add(Appointment apt) { return List.Add(apt); }
		public void AddRange(ICollection apts) { foreach (Appointment apt in apts) List.Add(apt); }
		public void Remove(Appointment apt) { List.Remove(apt); }
		public bool Contains(Appointment apt) { return List.Contains(apt); }
		protected override void OnInsertComplete(int index, object value) { Changed?.Invoke(this, EventArgs.Empty); }
		protected override void OnRemoveComplete(int index, object value) { Changed?.Invoke(this, EventArgs.Empty); }
		protected override void OnClearComplete() { Changed?.Invoke(this, EventArgs.Empty); }
	}

	/// <summary>The storage's own list of normal appointments and patterns.</summary>
	public class AppointmentCollection : AppointmentBaseCollection { }

	public class AppointmentLabel
	{
		public AppointmentLabel(Color color, string displayName) : this(color, displayName, displayName) { }
		public AppointmentLabel(Color color, string displayName, string menuCaption) { Color = color; DisplayName = displayName; MenuCaption = menuCaption; }
		public Color Color { get; set; }
		public string DisplayName { get; set; }
		public string MenuCaption { get; set; }
	}

	public class AppointmentLabelCollection : CollectionBase
	{
		public AppointmentLabel this[int index] { get { return (AppointmentLabel)List[index]; } }
		public int Add(AppointmentLabel label) { return List.Add(label); }
	}

	public class AppointmentStatus
	{
		public AppointmentStatus(AppointmentStatusType type, string displayName) { Type = type; DisplayName = displayName; }
		public AppointmentStatusType Type { get; }
		public string DisplayName { get; }
	}

	/// <summary>The standard statuses; an appointment's StatusId is an index into this list.</summary>
	public class AppointmentStatusCollection : CollectionBase
	{
		public AppointmentStatusCollection()
		{
			foreach (AppointmentStatusType t in new[] { AppointmentStatusType.Free, AppointmentStatusType.Tentative, AppointmentStatusType.Busy, AppointmentStatusType.OutOfOffice, AppointmentStatusType.WorkingElsewhere })
				List.Add(new AppointmentStatus(t, t.ToString()));
		}
		public AppointmentStatus this[int index] { get { return (AppointmentStatus)List[index]; } }
		public int GetStandardStatusId(AppointmentStatusType type)
		{
			for (int i = 0; i < Count; i++)
				if (this[i].Type == type) return i;
			return -1;
		}
	}

	public class PersistentObjectsEventArgs : EventArgs
	{
		public PersistentObjectsEventArgs(ICollection objects) { Objects = objects; }
		public ICollection Objects { get; }
	}
	public delegate void PersistentObjectsEventHandler(object sender, PersistentObjectsEventArgs e);

	public class AppointmentStorage
	{
		readonly SchedulerStorage owner;
		internal AppointmentStorage(SchedulerStorage owner) { this.owner = owner; }

		public AppointmentCollection Items { get; } = new AppointmentCollection();
		/// <summary>
		/// Labels starts empty in this stub, whereas the DevExpress storage starts with its set of
		/// standard labels.
		/// </summary>
		public AppointmentLabelCollection Labels { get; } = new AppointmentLabelCollection();
		public AppointmentStatusCollection Statuses { get; } = new AppointmentStatusCollection();
		public int Count { get { return Items.Count; } }
		public Appointment this[int index] { get { return Items[index]; } }

		public int Add(Appointment apt)
		{
			apt.storage = this;
			int i = Items.Add(apt);
			OnInserted(apt);
			return i;
		}
		public void Remove(Appointment apt)
		{
			Items.Remove(apt);
			apt.storage = null;
			OnChanged();
		}

		/// <summary>The occurrence of pattern at index: its exception if there is one, else a new plain occurrence.</summary>
		public Appointment GetOccurrence(Appointment pattern, int index)
		{
			foreach (Appointment e in pattern.exceptions)
				if (e.RecurrenceIndex == index) return e;
			return pattern.CreateOccurrence(AppointmentType.Occurrence, index);
		}
		public Appointment CreateException(Appointment pattern, AppointmentType type, int index)
		{
			return pattern.AddException(pattern.CreateOccurrence(type, index), type);
		}

		internal void OnInserted(Appointment apt) { owner.OnInserted(apt); }
		internal void OnChanged() { owner.OnChanged(); }
	}

	/// <summary>
	/// Holds the appointments. Between BeginUpdate and EndUpdate it collects the inserted
	/// appointments and reports them, and the change, once at the end.
	/// </summary>
	public class SchedulerStorage : Component, ISupportInitialize
	{
		int updateLevel;
		bool changed;
		readonly ArrayList inserted = new ArrayList();

		public SchedulerStorage() { Appointments = new AppointmentStorage(this); }
		public SchedulerStorage(IContainer container) : this() { container?.Add(this); }

		public AppointmentStorage Appointments { get; }
		public event PersistentObjectsEventHandler AppointmentsInserted;
		internal event EventHandler Changed;

		public void BeginUpdate() { updateLevel++; }
		public void EndUpdate()
		{
			if (updateLevel > 0 && --updateLevel == 0) Flush();
		}
		void ISupportInitialize.BeginInit() { BeginUpdate(); }
		void ISupportInitialize.EndInit() { EndUpdate(); }

		/// <summary>Custom field values, kept with the appointment under their field name.</summary>
		public object GetObjectValue(Appointment apt, string fieldName) { return apt.customFields[fieldName]; }
		public void SetObjectValue(Appointment apt, string fieldName, object val) { apt.customFields[fieldName] = val; }

		internal void OnInserted(Appointment apt) { inserted.Add(apt); OnChanged(); }
		internal void OnChanged() { changed = true; if (updateLevel == 0) Flush(); }

		void Flush()
		{
			if (inserted.Count > 0)
			{
				ArrayList objects = new ArrayList(inserted);
				inserted.Clear();
				AppointmentsInserted?.Invoke(this, new PersistentObjectsEventArgs(objects));
			}
			if (changed)
			{
				changed = false;
				Changed?.Invoke(this, EventArgs.Empty);
			}
		}
	}
}
