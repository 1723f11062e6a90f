/*
 * Defines a struct attribute that holds one byte size, read back through a read-only property, and
 * a nested factory that builds such attributes from a byte and keeps one shared instance in a
 * static field.
 */
namespace Borland.Delphi
{
	using System;

	[AttributeUsage(AttributeTargets.Struct)]
	[Borland.Delphi.TUnitName("Borland.Delphi.System")]
	public class TShortStringAttribute : Attribute
	{
	    [System.CLSCompliant(false)]
	    [System.Runtime.InteropServices.ComVisible(false)]
	    public class ShortStringAttributeFactory : InstanceTypeBase {
	      public static  TShortStringAttribute.ShortStringAttributeFactory Instance;
	    public ShortStringAttributeFactory()
	    {
	      FInstanceTypeHandle = typeof(TShortStringAttribute).TypeHandle;
	    }
	    static ShortStringAttributeFactory()
	    {
	      Instance = new TShortStringAttribute.ShortStringAttributeFactory();
	      // Running the attribute's class constructor here also runs the System unit's class
	      // constructor (see 38).
	      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TShortStringAttribute).TypeHandle);
	    }
	    public virtual object CreateAttribute(byte Size)
	    {
	      object Result = new TShortStringAttribute(Size);
	      return Result;
	    }
	  }
      
		/// <summary>
		/// Set only by the constructor; being a byte, it ranges from 0 to 255.
		/// </summary>
		private byte FSize;
		public TShortStringAttribute(byte Size)
		{
			this.FSize = Size;
		}

		static TShortStringAttribute()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
		}

		/// <summary>
		/// Hidden from designer property grids.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public byte Size
		{
			get
			{
				return FSize;
			}
		}
	}
}
