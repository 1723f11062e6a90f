/*
 * An attribute allowed several times on an assembly or module, whose static constructor makes the
 * Borland.Delphi.Units.System class constructor run first; a nested factory stores its type handle
 * and builds instances from a Type.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Borland.Delphi
{
[TUnitName("Borland.Delphi.System")]
[AttributeUsage (AttributeTargets.Assembly|AttributeTargets.Module, AllowMultiple=true)]
public class RuntimeRequiredAttribute : Attribute
{
	/// <summary>
	/// The type argument is not stored anywhere.
	/// </summary>
	public RuntimeRequiredAttribute (Type AType)
	{
	}

	static RuntimeRequiredAttribute()
	{
		RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
	}

	[CLSCompliant(false)]
	[ComVisible(false)]
	public class RuntimeRequiredAttributeFactory : InstanceTypeBase
	{
		public static RuntimeRequiredAttributeFactory Instance = new RuntimeRequiredAttributeFactory();
		public RuntimeRequiredAttributeFactory() : base()
		{
			// Records which type this factory produces, in the field inherited from
			// InstanceTypeBase.
			FInstanceTypeHandle = typeof(RuntimeRequiredAttribute).TypeHandle;
		}
		static RuntimeRequiredAttributeFactory()
		{
			// Runs the attribute's static constructor, and with it the System unit's, before the
			// factory is used.
			RuntimeHelpers.RunClassConstructor(typeof(RuntimeRequiredAttribute).TypeHandle);
		}
		public virtual object CreateInstance(Type AType)
		{
			object result = new RuntimeRequiredAttribute(AType);
			return result;
		}
	}
}
}
