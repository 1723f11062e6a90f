/*
 * Declares two interfaces, neither CLS-compliant nor visible to COM. The first covers a
 * component's naming, parent and child links, action handling, validation, update and loading
 * notices, and streaming through readers and writers. IPersistent covers copying state, naming
 * paths and defining streamed properties.
 */
using Borland.Delphi;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Borland.Vcl
{
    [CLSCompliant(false)]
	[ComVisible(false)]
	public interface IComponentBehavior
	{
		void set_Name([In] [TComponentName] string NewName);
		bool UpdateAction(TBasicAction Action);
		void SetParentComponent(Component Value);
		bool HasParent();
		Component GetParentComponent();
		bool ExecuteAction(TBasicAction Action);
		void WriteState(TWriter Writer);
		void ValidateInsert(Component AComponent);
		void ValidateContainer(Component AComponent);
		void ValidateRename(Component AComponent, [In] string CurName, [In] string NewName);
		void Updated();
		void Updating();
		void SetChildOrder(Component Child, int Order);
		void SetName([In] [TComponentName] string NewName);
		void ReadState(TReader Reader);
		void PaletteCreated();
		void Notification(Component AComponent, TOperation Operation);
		void Loaded();
		Component GetChildParent();
		Component GetChildOwner();
		void GetChildren(TGetChildProc Proc, Component Root);
	}

    [CLSCompliant(false)]
    [ComVisible(false)]
	public interface IPersistent
	{
		IDesignerNotify GetRootDesigner();
		string GetNamePath();
		/// <summary>
		/// Assign takes the source of a copy and AssignTo takes its destination, both typed as
		/// MarshalByRefObject.
		/// </summary>
		void Assign(MarshalByRefObject Source);
		MarshalByRefObject GetOwner();
		void DefineProperties(TFiler Filer);
		void AssignTo(MarshalByRefObject Dest);
	}
}
