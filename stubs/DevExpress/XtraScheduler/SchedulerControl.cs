// Stand-in for DevExpress XtraScheduler: the calendar control, its views, options and the date navigator.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraScheduler.Native;

namespace DevExpress.XtraScheduler
{
	/// <summary>
	/// This stub has only four view types; the DevExpress enum also has others, such as Timeline.
	/// </summary>
	public enum SchedulerViewType { Day, Week, Month, WorkWeek }
	/// <summary>
	/// Only None and All exist in this stub; the DevExpress enum also has Recurring, NonRecurring
	/// and Custom, which allow an action for one kind of appointment only.
	/// </summary>
	public enum UsedAppointmentType { None, All }
	public enum ToolTipVisibility { Standard, Always, Never }
	public enum ResourceNavigatorVisibility { Auto, Always, Never }

	public class TimeInterval
	{
		public TimeInterval(DateTime start, DateTime end) { Start = start; End = end; }
		public DateTime Start { get; }
		public DateTime End { get; }
		public TimeSpan Duration { get { return End - Start; } }
		internal bool Overlaps(DateTime start, DateTime end) { return start < End && (end > Start || (start == end && start >= Start)); }
	}

	/// <summary>The visible days, one interval each.</summary>
	public class TimeIntervalCollection : CollectionBase
	{
		public TimeInterval this[int index] { get { return (TimeInterval)List[index]; } }
		internal void Add(TimeInterval interval) { List.Add(interval); }
		public DateTime Start { get { return this[0].Start; } }
		public DateTime End { get { return this[Count - 1].End; } }
	}

	public class TimeSlot
	{
		public TimeSlot(TimeSpan value, string displayName, string menuCaption) { Value = value; DisplayName = displayName; MenuCaption = menuCaption; }
		public TimeSpan Value { get; }
		public string DisplayName { get; }
		public string MenuCaption { get; }
	}
	public class TimeSlotCollection : CollectionBase { public int Add(TimeSlot slot) { return List.Add(slot); } }
	/// <summary>
	/// TimeRuler has no members in this stub, unlike the DevExpress class, which carries settings
	/// such as its caption and time zone.
	/// </summary>
	public class TimeRuler { }
	public class TimeRulerCollection : CollectionBase { public void AddRange(TimeRuler[] rulers) { foreach (TimeRuler r in rulers) List.Add(r); } }
	public class TimeOfDayInterval
	{
		public TimeSpan Start { get; set; }
		public TimeSpan Duration { get; set; }
	}

	public class SchedulerViewBase
	{
		internal readonly SchedulerControl Control;
		internal SchedulerViewBase(SchedulerControl control, SchedulerViewType type) { Control = control; Type = type; }
		internal SchedulerViewType Type { get; }
		public string DisplayName { get; set; }
		public string MenuCaption { get; set; }
		public TimeIntervalCollection GetVisibleIntervals() { return Control.VisibleDays(); }
	}
	public class DayView : SchedulerViewBase
	{
		TimeSpan timeScale = TimeSpan.FromMinutes(30);
		internal DayView(SchedulerControl control, SchedulerViewType type) : base(control, type) { }
		public TimeSlotCollection TimeSlots { get; } = new TimeSlotCollection();
		public TimeRulerCollection TimeRulers { get; } = new TimeRulerCollection();
		public TimeOfDayInterval VisibleTime { get; } = new TimeOfDayInterval { Duration = TimeSpan.FromDays(1) };
		public TimeOfDayInterval WorkTime { get; } = new TimeOfDayInterval { Start = TimeSpan.FromHours(8), Duration = TimeSpan.FromHours(9) };
		/// <summary>Length of one time cell.</summary>
		public TimeSpan TimeScale { get { return timeScale; } set { timeScale = value; Control.Invalidate(); } }
	}
	public class WorkWeekView : DayView { internal WorkWeekView(SchedulerControl control) : base(control, SchedulerViewType.WorkWeek) { } }
	public class WeekView : SchedulerViewBase { internal WeekView(SchedulerControl control) : base(control, SchedulerViewType.Week) { } }
	public class MonthView : SchedulerViewBase { internal MonthView(SchedulerControl control) : base(control, SchedulerViewType.Month) { } }

	public class SchedulerViewRepository
	{
		internal SchedulerViewRepository(SchedulerControl c)
		{
			DayView = new DayView(c, SchedulerViewType.Day); WorkWeekView = new WorkWeekView(c); WeekView = new WeekView(c); MonthView = new MonthView(c);
		}
		public DayView DayView { get; }
		public WorkWeekView WorkWeekView { get; }
		public WeekView WeekView { get; }
		public MonthView MonthView { get; }
	}

	public class SchedulerOptionsCustomization
	{
		/// <summary>
		/// The control here reads only AllowAppointmentMultiSelect, so the Allow settings below
		/// change nothing in this stub; DevExpress applies them to copying, creating, deleting,
		/// dragging, editing and resizing.
		/// </summary>
		public UsedAppointmentType AllowAppointmentCopy { get; set; } = UsedAppointmentType.All;
		public UsedAppointmentType AllowAppointmentCreate { get; set; } = UsedAppointmentType.All;
		public UsedAppointmentType AllowAppointmentDelete { get; set; } = UsedAppointmentType.All;
		public UsedAppointmentType AllowAppointmentDrag { get; set; } = UsedAppointmentType.All;
		public UsedAppointmentType AllowAppointmentDragBetweenResources { get; set; } = UsedAppointmentType.All;
		public UsedAppointmentType AllowAppointmentEdit { get; set; } = UsedAppointmentType.All;
		public UsedAppointmentType AllowAppointmentResize { get; set; } = UsedAppointmentType.All;
		public UsedAppointmentType AllowInplaceEditor { get; set; } = UsedAppointmentType.All;
		/// <summary>With it, Ctrl+click adds to the selection.</summary>
		public bool AllowAppointmentMultiSelect { get; set; } = true;
	}
	public class SchedulerOptionsView { public ToolTipVisibility ToolTipVisibility { get; set; } }
	public class SchedulerAppearanceOptions { public bool UseBackColor { get; set; } public bool UseBorderColor { get; set; } }
	public class SchedulerAppointmentAppearance { public SchedulerAppearanceOptions Options { get; } = new SchedulerAppearanceOptions(); }
	public class SchedulerAppearance { public SchedulerAppointmentAppearance Appointment { get; } = new SchedulerAppointmentAppearance(); }

	/// <summary>No resources are shown, so the navigator stays hidden.</summary>
	public class ResourceNavigator : Control
	{
		/// <summary>
		/// The stub hides the navigator when it is built and never reads Visibility; in DevExpress,
		/// Visibility decides when the navigator shows.
		/// </summary>
		public ResourceNavigator() { Visible = false; }
		public ResourceNavigatorVisibility Visibility { get; set; }
	}

	public class CustomDrawObjectEventArgs : EventArgs
	{
		internal CustomDrawObjectEventArgs(object objectInfo, Graphics graphics, Rectangle bounds) { ObjectInfo = objectInfo; Graphics = graphics; Bounds = bounds; }
		public object ObjectInfo { get; }
		public Graphics Graphics { get; }
		public Rectangle Bounds { get; }
		/// <summary>True stops the control's own painting of this part.</summary>
		public bool Handled { get; set; }
	}
	public delegate void CustomDrawObjectEventHandler(object sender, CustomDrawObjectEventArgs e);

	public class PrepareContextMenuEventArgs : EventArgs
	{
		internal PrepareContextMenuEventArgs(DXPopupMenu menu) { Menu = menu; }
		/// <summary>The menu about to be shown; handlers may change its items.</summary>
		public DXPopupMenu Menu { get; }
	}
	public delegate void PrepareContextMenuEventHandler(object sender, PrepareContextMenuEventArgs e);

	/// <summary>
	/// Shows the storage's appointments for the visible days: day and work-week views as time grids
	/// (scrolling, one row per TimeScale), the week view as two columns of day boxes (Saturday and
	/// Sunday sharing the last), the month view as weeks of day boxes. Clicking selects a time cell
	/// or an appointment, dragging an appointment starts a drag with SchedulerDragData, the right
	/// button shows the context menu.
	/// </summary>
	public class SchedulerControl : Control, ISupportInitialize
	{
		const int RulerWidth = 50, HeaderHeight = 20, LineHeight = 18;
		SchedulerViewType viewType = SchedulerViewType.Day;
		SchedulerStorage storage;
		DateTime start = DateTime.Today;
		TimeIntervalCollection visible;
		bool initializing;
		readonly VScrollBar scroll = new VScrollBar { Dock = DockStyle.Right, Visible = false };
		readonly List<AppointmentViewInfo> appointmentInfos = new List<AppointmentViewInfo>();
		readonly List<KeyValuePair<Rectangle, TimeInterval>> cells = new List<KeyValuePair<Rectangle, TimeInterval>>();
		readonly Dictionary<KeyValuePair<Appointment, int>, Appointment> occurrences = new Dictionary<KeyValuePair<Appointment, int>, Appointment>();
		readonly ToolTip tip = new ToolTip();
		Appointment hot;
		bool scrollToWorkTime = true;
		Point dragStart;
		Appointment dragApt;

		public SchedulerControl()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.Selectable, true);
			BackColor = SystemColors.Window;
			AllowDrop = true;
			Views = new SchedulerViewRepository(this);
			SelectedInterval = new TimeInterval(start, start.AddDays(1));
			SelectedAppointments.Changed += (s, e) => Invalidate();
			scroll.ValueChanged += (s, e) => Invalidate();
			Controls.Add(scroll);
			visible = ComputeVisible();
			scroll.Visible = true;
		}

		public SchedulerViewRepository Views { get; }
		public SchedulerOptionsCustomization OptionsCustomization { get; } = new SchedulerOptionsCustomization();
		public SchedulerOptionsView OptionsView { get; } = new SchedulerOptionsView();
		public SchedulerAppearance Appearance { get; } = new SchedulerAppearance();
		public ResourceNavigator ResourceNavigator { get; } = new ResourceNavigator();
		public object MenuManager { get; set; }
		public DevExpress.Utils.ToolTipController ToolTipController { get; set; }
		public AppointmentBaseCollection SelectedAppointments { get; } = new AppointmentBaseCollection();
		public TimeInterval SelectedInterval { get; private set; }

		public event EventHandler VisibleIntervalChanged;
		public event EventHandler SelectionChanged;
		public event CustomDrawObjectEventHandler CustomDrawAppointmentBackground;
		public event CustomDrawObjectEventHandler CustomDrawDayHeader;
		public event PrepareContextMenuEventHandler PrepareContextMenu;
		internal event EventHandler VisibleDaysChanged;

		public SchedulerStorage Storage
		{
			get { return storage; }
			set
			{
				if (storage != null) storage.Changed -= OnStorageChanged;
				storage = value;
				if (storage != null) storage.Changed += OnStorageChanged;
				OnStorageChanged(this, EventArgs.Empty);
			}
		}

		public SchedulerViewType ActiveViewType { get { return viewType; } set { viewType = value; UpdateVisible(); } }
		public SchedulerViewBase ActiveView
		{
			get
			{
				switch (viewType)
				{
					case SchedulerViewType.Day: return Views.DayView;
					case SchedulerViewType.WorkWeek: return Views.WorkWeekView;
					case SchedulerViewType.Week: return Views.WeekView;
					default: return Views.MonthView;
				}
			}
		}
		/// <summary>The date the visible days are built around.</summary>
		public DateTime Start { get { return start; } set { start = value.Date; UpdateVisible(); } }

		/// <summary>Shows the days around date and selects that day.</summary>
		public void GoToDate(DateTime date)
		{
			Start = date;
			SetSelection(new TimeInterval(date.Date, date.Date.AddDays(1)));
		}

		void ISupportInitialize.BeginInit() { initializing = true; }
		void ISupportInitialize.EndInit() { initializing = false; UpdateVisible(); }

		internal TimeIntervalCollection VisibleDays() { return visible; }

		TimeIntervalCollection ComputeVisible()
		{
			DateTime first = start, monday = start.AddDays(-(((int)start.DayOfWeek + 6) % 7));
			int days = 1;
			switch (viewType)
			{
				case SchedulerViewType.WorkWeek: first = monday; days = 5; break;
				case SchedulerViewType.Week: first = monday; days = 7; break;
				case SchedulerViewType.Month:
					DateTime firstOfMonth = new DateTime(start.Year, start.Month, 1);
					first = firstOfMonth.AddDays(-(((int)firstOfMonth.DayOfWeek + 6) % 7));
					days = (int)Math.Ceiling((firstOfMonth.AddMonths(1) - first).TotalDays / 7) * 7;
					break;
			}
			TimeIntervalCollection result = new TimeIntervalCollection();
			for (int i = 0; i < days; i++) result.Add(new TimeInterval(first.AddDays(i), first.AddDays(i + 1)));
			return result;
		}

		void UpdateVisible()
		{
			TimeIntervalCollection old = visible;
			visible = ComputeVisible();
			scroll.Visible = viewType == SchedulerViewType.Day || viewType == SchedulerViewType.WorkWeek;
			Invalidate();
			if (initializing || (old.Start == visible.Start && old.End == visible.End)) return;
			VisibleDaysChanged?.Invoke(this, EventArgs.Empty);
			VisibleIntervalChanged?.Invoke(this, EventArgs.Empty);
		}

		void OnStorageChanged(object sender, EventArgs e)
		{
			occurrences.Clear();
			for (int i = SelectedAppointments.Count - 1; i >= 0; i--)
				if (SelectedAppointments[i].IsBase && (storage == null || !storage.Appointments.Items.Contains(SelectedAppointments[i])))
					SelectedAppointments.RemoveAt(i);
			Invalidate();
		}

		/// <summary>The appointments overlapping the interval: normal ones, occurrences of patterns and changed occurrences.</summary>
		List<Appointment> AppointmentsIn(TimeInterval interval)
		{
			List<Appointment> result = new List<Appointment>();
			if (storage == null) return result;
			foreach (Appointment apt in storage.Appointments.Items)
			{
				if (apt.Type != AppointmentType.Pattern)
				{
					if (interval.Overlaps(apt.Start, apt.End)) result.Add(apt);
					continue;
				}
				Hashtable exceptions = new Hashtable();
				foreach (Appointment ex in apt.exceptions)
				{
					exceptions[ex.RecurrenceIndex] = ex;
					if (ex.Type == AppointmentType.ChangedOccurrence && interval.Overlaps(ex.Start, ex.End)) result.Add(ex);
				}
				int index = 0;
				foreach (DateTime s in OccurrenceCalculator.CreateInstance(apt.RecurrenceInfo).Starts())
				{
					if (s >= interval.End) break;
					if (!exceptions.ContainsKey(index) && interval.Overlaps(s, s + apt.Duration)) result.Add(Occurrence(apt, index));
					index++;
				}
			}
			result.Sort((a, b) => a.Start.CompareTo(b.Start));
			return result;
		}

		Appointment Occurrence(Appointment pattern, int index)
		{
			KeyValuePair<Appointment, int> key = new KeyValuePair<Appointment, int>(pattern, index);
			Appointment occ;
			if (!occurrences.TryGetValue(key, out occ)) occurrences[key] = occ = pattern.CreateOccurrence(AppointmentType.Occurrence, index);
			return occ;
		}

		Rectangle Area { get { Rectangle r = ClientRectangle; if (scroll.Visible) r.Width -= scroll.Width; return r; } }

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			appointmentInfos.Clear();
			cells.Clear();
			if (viewType == SchedulerViewType.Day || viewType == SchedulerViewType.WorkWeek) PaintTimeGrid(e.Graphics, (DayView)ActiveView);
			else PaintDayBoxes(e.Graphics);
		}

		void PaintTimeGrid(Graphics g, DayView view)
		{
			Rectangle area = Area;
			int days = visible.Count, colWidth = Math.Max(1, (area.Width - RulerWidth) / days);
			List<Appointment>[] allDay = new List<Appointment>[days];
			int allDayRows = 1;
			for (int d = 0; d < days; d++)
			{
				allDay[d] = AppointmentsIn(visible[d]).FindAll(a => a.AllDay);
				allDayRows = Math.Max(allDayRows, allDay[d].Count);
			}
			int top = HeaderHeight + allDayRows * LineHeight;
			TimeSpan scale = view.TimeScale > TimeSpan.Zero ? view.TimeScale : TimeSpan.FromMinutes(30);
			int rows = (int)Math.Ceiling(view.VisibleTime.Duration.Ticks / (double)scale.Ticks);
			scroll.Maximum = Math.Max(0, rows - 1);
			scroll.LargeChange = Math.Max(1, (area.Height - top) / LineHeight);
			if (scrollToWorkTime && IsHandleCreated)
			{
				scrollToWorkTime = false;
				scroll.Value = Math.Min(scroll.Maximum, (int)((view.WorkTime.Start - view.VisibleTime.Start).Ticks / scale.Ticks));
			}
			int first = scroll.Value;
			using (Pen grid = new Pen(SystemColors.ControlDark))
			{
				for (int r = first; r < rows && top + (r - first) * LineHeight < area.Height; r++)
				{
					int y = top + (r - first) * LineHeight;
					TimeSpan t = view.VisibleTime.Start + TimeSpan.FromTicks(scale.Ticks * r);
					if (t.Minutes == 0 || scale >= TimeSpan.FromHours(1)) g.DrawString(DateTime.Today.Add(t).ToString("HH:mm"), Font, SystemBrushes.ControlText, 2, y + 2);
					for (int d = 0; d < days; d++)
					{
						Rectangle cell = new Rectangle(RulerWidth + d * colWidth, y, colWidth, LineHeight);
						DateTime cs = visible[d].Start + t;
						cells.Add(new KeyValuePair<Rectangle, TimeInterval>(cell, new TimeInterval(cs, cs + scale)));
						PaintCell(g, grid, cell, cells[cells.Count - 1].Value);
					}
				}
				for (int d = 0; d < days; d++)
				{
					int x = RulerWidth + d * colWidth;
					PaintHeader(g, grid, visible[d], new Rectangle(x, 0, colWidth, HeaderHeight));
					Rectangle strip = new Rectangle(x, HeaderHeight, colWidth, allDayRows * LineHeight);
					cells.Add(new KeyValuePair<Rectangle, TimeInterval>(strip, visible[d]));
					g.DrawRectangle(grid, strip);
					for (int i = 0; i < allDay[d].Count; i++)
						PaintAppointment(g, allDay[d][i], new Rectangle(x + 2, HeaderHeight + i * LineHeight + 1, colWidth - 4, LineHeight - 2), false);
					PaintTimedColumn(g, AppointmentsIn(visible[d]).FindAll(a => !a.AllDay), visible[d].Start + view.VisibleTime.Start, scale, x, colWidth, top, first);
				}
			}
		}

		/// <summary>Timed appointments of one day, overlapping ones side by side.</summary>
		void PaintTimedColumn(Graphics g, List<Appointment> apts, DateTime dayStart, TimeSpan scale, int x, int width, int top, int firstRow)
		{
			List<DateTime> laneEnds = new List<DateTime>();
			int[] lane = new int[apts.Count];
			for (int i = 0; i < apts.Count; i++)
			{
				DateTime end = apts[i].End > apts[i].Start ? apts[i].End : apts[i].Start + scale;
				int l = laneEnds.FindIndex(e => e <= apts[i].Start);
				if (l < 0) { l = laneEnds.Count; laneEnds.Add(end); } else laneEnds[l] = end;
				lane[i] = l;
			}
			int lanes = Math.Max(1, laneEnds.Count), laneWidth = Math.Max(1, (width - 8) / lanes);
			Func<DateTime, int> y = t => top + (int)((t - dayStart).Ticks * (double)LineHeight / scale.Ticks) - firstRow * LineHeight;
			for (int i = 0; i < apts.Count; i++)
			{
				DateTime s = apts[i].Start < dayStart ? dayStart : apts[i].Start;
				DateTime end = apts[i].End > dayStart.AddDays(1) ? dayStart.AddDays(1) : apts[i].End;
				int y1 = y(s), y2 = Math.Max(y(end), y1 + LineHeight);
				if (y2 > top) PaintAppointment(g, apts[i], new Rectangle(x + 2 + lane[i] * laneWidth, Math.Max(y1, top), laneWidth - 2, y2 - Math.Max(y1, top) - 1), true);
			}
		}

		void PaintDayBoxes(Graphics g)
		{
			Rectangle area = Area;
			List<KeyValuePair<Rectangle, TimeInterval>> boxes = new List<KeyValuePair<Rectangle, TimeInterval>>();
			if (viewType == SchedulerViewType.Week)
			{
				int w = area.Width / 2, h = area.Height / 3;
				for (int d = 0; d < 7; d++)
				{
					Rectangle r = d < 3 ? new Rectangle(0, d * h, w, h) : d < 5 ? new Rectangle(w, (d - 3) * h, area.Width - w, h)
						: new Rectangle(w, 2 * h + (d - 5) * (h / 2), area.Width - w, d == 5 ? h / 2 : area.Height - 2 * h - h / 2);
					boxes.Add(new KeyValuePair<Rectangle, TimeInterval>(r, visible[d]));
				}
			}
			else
			{
				int weeks = visible.Count / 7, w = area.Width / 7, h = Math.Max(1, area.Height / weeks);
				for (int d = 0; d < visible.Count; d++)
					boxes.Add(new KeyValuePair<Rectangle, TimeInterval>(new Rectangle((d % 7) * w, (d / 7) * h, w, h), visible[d]));
			}
			using (Pen grid = new Pen(SystemColors.ControlDark))
				foreach (KeyValuePair<Rectangle, TimeInterval> box in boxes)
				{
					Rectangle r = box.Key;
					cells.Add(box);
					PaintCell(g, grid, r, box.Value);
					PaintHeader(g, grid, box.Value, new Rectangle(r.X, r.Y, r.Width, HeaderHeight));
					int y = r.Y + HeaderHeight + 1;
					foreach (Appointment apt in AppointmentsIn(box.Value))
					{
						if (y + LineHeight > r.Bottom) break;
						PaintAppointment(g, apt, new Rectangle(r.X + 2, y, r.Width - 4, LineHeight - 2), !apt.AllDay);
						y += LineHeight;
					}
				}
		}

		void PaintCell(Graphics g, Pen grid, Rectangle cell, TimeInterval interval)
		{
			if (SelectedAppointments.Count == 0 && interval.Start >= SelectedInterval.Start && interval.End <= SelectedInterval.End)
				g.FillRectangle(SystemBrushes.Highlight, cell);
			g.DrawRectangle(grid, cell);
		}

		void PaintHeader(Graphics g, Pen grid, TimeInterval interval, Rectangle bounds)
		{
			DayHeader header = new DayHeader(interval, bounds) { Caption = interval.Start.ToString(viewType == SchedulerViewType.Month ? "d. MMM" : "dddd, d. MMMM") };
			CustomDrawObjectEventArgs e = new CustomDrawObjectEventArgs(header, g, bounds);
			CustomDrawDayHeader?.Invoke(this, e);
			if (e.Handled) return;
			g.FillRectangle(interval.Start == DateTime.Today ? Brushes.Moccasin : SystemBrushes.Control, bounds);
			g.DrawRectangle(grid, bounds);
			TextRenderer.DrawText(g, header.Caption, Font, bounds, SystemColors.ControlText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
		}

		void PaintAppointment(Graphics g, Appointment apt, Rectangle bounds, bool showTime)
		{
			if (bounds.Width <= 0 || bounds.Height <= 0) return;
			AppointmentViewInfo info = new AppointmentViewInfo(apt, bounds);
			appointmentInfos.Add(info);
			CustomDrawObjectEventArgs e = new CustomDrawObjectEventArgs(info, g, bounds);
			CustomDrawAppointmentBackground?.Invoke(this, e);
			if (!e.Handled)
				using (Brush b = new SolidBrush(apt.Appearance.BackColor.IsEmpty ? SystemColors.Window : apt.Appearance.BackColor)) g.FillRectangle(b, bounds);
			bool selected = SelectedAppointments.Contains(apt);
			using (Pen border = new Pen(selected ? SystemColors.Highlight : SystemColors.ControlDarkDark, selected ? 2 : 1)) g.DrawRectangle(border, bounds);
			string text = (showTime && !apt.AllDay ? apt.Start.ToString("HH:mm") + " " : "") + apt.Subject;
			TextRenderer.DrawText(g, text, Font, bounds, Color.Black, TextFormatFlags.Left | TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis);
		}

		AppointmentViewInfo AppointmentAt(Point p) { return appointmentInfos.FindLast(i => i.Bounds.Contains(p)); }
		TimeInterval CellAt(Point p) { int i = cells.FindIndex(c => c.Key.Contains(p)); return i < 0 ? null : cells[i].Value; }

		void SetSelection(TimeInterval interval)
		{
			SelectedInterval = interval;
			Invalidate();
			SelectionChanged?.Invoke(this, EventArgs.Empty);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			Focus();
			AppointmentViewInfo info = AppointmentAt(e.Location);
			if (info != null)
			{
				if (!(OptionsCustomization.AllowAppointmentMultiSelect && (ModifierKeys & Keys.Control) != 0)) SelectedAppointments.Clear();
				if (!SelectedAppointments.Contains(info.Appointment)) SelectedAppointments.Add(info.Appointment);
				SetSelection(CellAt(e.Location) ?? SelectedInterval);
				dragApt = e.Button == MouseButtons.Left ? info.Appointment : null;
				dragStart = e.Location;
			}
			else if (CellAt(e.Location) != null)
			{
				SelectedAppointments.Clear();
				SetSelection(CellAt(e.Location));
			}
			if (e.Button == MouseButtons.Right) ShowContextMenu(e.Location);
		}

		/// <summary>Offers the views by their menu captions; PrepareContextMenu may change the items before the menu shows.</summary>
		void ShowContextMenu(Point p)
		{
			// This stub puts only view-switch items in the menu; the DevExpress default menu also
			// holds commands such as creating an appointment and going to today.
			DXPopupMenu menu = new DXPopupMenu();
			foreach (SchedulerViewBase view in new SchedulerViewBase[] { Views.DayView, Views.WorkWeekView, Views.WeekView, Views.MonthView })
			{
				SchedulerViewType type = view.Type;
				if (!string.IsNullOrEmpty(view.MenuCaption)) menu.Items.Add(new DXMenuItem(view.MenuCaption, (s, e) => ActiveViewType = type));
			}
			PrepareContextMenuEventArgs args = new PrepareContextMenuEventArgs(menu);
			PrepareContextMenu?.Invoke(this, args);
			if (args.Menu.Items.Count > 0) args.Menu.ToContextMenuStrip().Show(this, p);
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			if (dragApt != null && e.Button == MouseButtons.Left && (Math.Abs(e.X - dragStart.X) > SystemInformation.DragSize.Width || Math.Abs(e.Y - dragStart.Y) > SystemInformation.DragSize.Height))
			{
				AppointmentViewInfo info = appointmentInfos.Find(i => i.Appointment == dragApt) ?? new AppointmentViewInfo(dragApt, Rectangle.Empty);
				dragApt = null;
				DoDragDrop(new DataObject(new SchedulerDragData(info)), DragDropEffects.All);
				return;
			}
			AppointmentViewInfo over = AppointmentAt(e.Location);
			if (over?.Appointment == hot) return;
			hot = over?.Appointment;
			string text = hot == null || OptionsView.ToolTipVisibility == ToolTipVisibility.Never ? null : hot.Subject;
			if (ToolTipController != null) ToolTipController.SetToolTip(this, text, over);
			else tip.SetToolTip(this, text);
		}

		protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); dragApt = null; }

		protected override void OnMouseWheel(MouseEventArgs e)
		{
			base.OnMouseWheel(e);
			if (scroll.Visible) scroll.Value = Math.Max(0, Math.Min(scroll.Maximum - scroll.LargeChange + 1, scroll.Value - Math.Sign(e.Delta) * 3));
		}

		/// <summary>The cell under the pointer becomes the selected interval, so a drop handler reads the target from SelectedInterval.</summary>
		protected override void OnDragOver(DragEventArgs e)
		{
			// No drop is carried out here: DevExpress moves a dragged appointment itself, while
			// this stub only makes the cell under the pointer the selected interval and leaves the
			// drop to handlers.
			TimeInterval cell = CellAt(PointToClient(new Point(e.X, e.Y)));
			if (cell != null && (cell.Start != SelectedInterval.Start || cell.End != SelectedInterval.End)) SetSelection(cell);
			base.OnDragOver(e);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing) { tip.Dispose(); Storage = null; }
			base.Dispose(disposing);
		}
	}

	/// <summary>A month calendar that shows the scheduler's visible days and moves the scheduler to the day clicked.</summary>
	public class DateNavigator : MonthCalendar, ISupportInitialize
	{
		SchedulerControl scheduler;
		bool syncing;

		/// <summary>
		/// This stub builds the navigator on the WinForms MonthCalendar, unlike the DevExpress
		/// navigator, which is a DevExpress calendar editor; 42 days is six weeks, the most a month
		/// view shows.
		/// </summary>
		public DateNavigator() { AllowDrop = true; MaxSelectionCount = 42; }

		public SchedulerControl SchedulerControl
		{
			get { return scheduler; }
			set
			{
				if (scheduler != null) scheduler.VisibleDaysChanged -= OnVisibleDaysChanged;
				scheduler = value;
				if (scheduler != null) { scheduler.VisibleDaysChanged += OnVisibleDaysChanged; OnVisibleDaysChanged(this, EventArgs.Empty); }
			}
		}

		void OnVisibleDaysChanged(object sender, EventArgs e)
		{
			TimeIntervalCollection days = scheduler.ActiveView.GetVisibleIntervals();
			syncing = true;
			try { SelectionRange = new SelectionRange(days.Start, days.End.AddDays(-1)); } finally { syncing = false; }
		}

		protected override void OnDateSelected(DateRangeEventArgs e)
		{
			base.OnDateSelected(e);
			if (!syncing && scheduler != null) scheduler.GoToDate(e.Start);
		}

		/// <summary>The day under the mouse position (HitDate = DateTime.MinValue outside the days).</summary>
		public DevExpress.XtraEditors.Calendar.CalendarHitInfo GetHitInfo(MouseEventArgs e)
		{
			HitTestInfo hit = HitTest(e.X, e.Y);
			return new DevExpress.XtraEditors.Calendar.CalendarHitInfo(hit.HitArea == HitArea.Date ? hit.Time : DateTime.MinValue);
		}

		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
	}
}

namespace DevExpress.XtraEditors.Calendar
{
	public class CalendarHitInfo
	{
		public CalendarHitInfo(System.DateTime hitDate) { HitDate = hitDate; }
		public System.DateTime HitDate { get; private set; }
	}
}
