/*
 * Implements the binary operators of a variant-style value held as a plain object: logical and
 * bitwise and, or, xor, left and right shifts, equality, inequality and the four ordering
 * comparisons. Each operator first asks FindSimpleType for one common type class for both
 * operands, plus a code for each side, and then switches on that class. Error, empty and null
 * classes follow fixed rules. Null handling is set by NullStrictOperations for the bit operators
 * and by NullEqualityRule for the comparisons. Numeric classes go to typed helpers, and object
 * operands try FindUnifiedCompare or operator methods found through FindBinaryMethodInvoke before
 * a numeric fallback. Catch blocks set Borland.Delphi.Units.System.ExceptObject to the caught
 * exception while a fallback runs and clear it afterwards.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
namespace Borland.Vcl
{
    public partial class VariantHelper : TClassHelperBase
    {
	/// <summary>
	/// Returns a variant for the AND of two variants, using three-valued logic when one side is
	/// null. In the other cases it returns the bitwise or Boolean AND of the common type.
	/// </summary>
	[SpecialName]
	[TMethodAttribute(0x00000020)]
	[return: VariantAttribute()]
	public static object op_LogicalAnd([InAttribute()]
		[VariantAttribute()] object ALeft, [InAttribute()]
		[VariantAttribute()] object ARight)
		{
			// If FindSimpleType yields a class that no case lists, the method returns this default
			// null.
			object result = default(object);
			int las, ras;
			// las and ras are per-side codes from FindSimpleType; they go into error messages and
			// decide the empty and null branches below.
			TSimpleType a = FindSimpleType(ALeft, ARight, out las, out ras);
			switch (a) {
				case TSimpleType.stErr
					:
					VarInvalidOpError("LogicalAnd", las, ras);
					result = Unassigned();
					break;
				case TSimpleType.stEmp
					:
					result = Unassigned();
					break;
				case TSimpleType.stNul:
					// With strict null handling any null operand is an error; otherwise null
					// follows three-valued AND.
					if (NullStrictOperations) {
						VarInvalidNullOpError("LogicalAnd");
						result = Unassigned();
					}
					else {
						// A code of 1 is treated here as the null side. For Null and False the
						// right side converts to false, so ARight (False) is returned. For Null
						// and True, or Null and Null, the result is Null.
						if ((las == 1)) {
							if (((ras == 1) || ToBoolean(ARight))) {
								result = Null();
							}
							else {
								result = ARight;
							}
						}
						else {
							// Mirror of the branch above with the right side null: for True and
							// Null the result is Null, and for False and Null ALeft (False) is
							// returned.
							if ((ToBoolean(ALeft) && (ras == 1))) {
								result = Null();
							}
							else {
								result = ALeft;
							}
						}
					}
					break;
				case TSimpleType.stBoo
					:
					result = BooleanAnd(ALeft, ARight);
					break;
				case TSimpleType.stI32
					:
					result = Int32And(ALeft, ARight);
					break;
				case TSimpleType.stU32
					:
					result = UInt32And(ALeft, ARight);
					break;
				case TSimpleType.stI64
					:
					result = Int64And(ALeft, ARight);
					break;
				case TSimpleType.stU64
					:
					result = UInt64And(ALeft, ARight);
					break;
				case TSimpleType.stDec:
				case TSimpleType.stDtm:
				case TSimpleType.stDbl:
				case TSimpleType.stStr
					:
					result = Int64And(ALeft, ARight);
					break;
				case TSimpleType.stObj
					:
					if (!(FindBinaryMethodInvoke(ALeft, ARight, new string[] {
									"op_BitwiseAnd",
									"op_LogicalAnd"}, out result))) {
						result = Int64And(ALeft, ARight);
					}
					break;
			}
			return result;
		}
		
		/// <summary>
		/// Returns a variant for the OR of two variants: three-valued logic for null, and bitwise
		/// or Boolean OR of the common type otherwise. It has the same layout as op_LogicalAnd.
		/// </summary>
		[SpecialName]
		[TMethodAttribute(0x00000020)]
		[return: VariantAttribute()]
		public static object op_LogicalOr([InAttribute()]
		[VariantAttribute()] object ALeft, [InAttribute()]
		[VariantAttribute()] object ARight)
		{
			object result = default(object);
			int las, ras;
			TSimpleType a = FindSimpleType(ALeft, ARight, out las, out ras);
			switch (a) {
				case TSimpleType.stErr
					:
					VarInvalidOpError("LogicalOr", las, ras);
					result = Unassigned();
					break;
				case TSimpleType.stEmp
					:
					result = Unassigned();
					break;
				case TSimpleType.stNul:
					// Strict mode reports the null operand; otherwise null follows three-valued
					// OR.
					if (NullStrictOperations) {
						VarInvalidNullOpError("LogicalOr");
						result = Unassigned();
					}
					else {
						if ((las == 1)) {
							// With the left side null, Null or False (or Null or Null) stays Null.
							// Null or True returns ARight, because a true operand decides OR.
							if (((ras == 1) || !(ToBoolean(ARight)))) {
								result = Null();
							}
							else {
								result = ARight;
							}
						}
						else {
							// With the right side null, False or Null gives Null and True or Null
							// returns ALeft (True).
							if ((!(ToBoolean(ALeft)) && (ras == 1))) {
								result = Null();
							}
							else {
								result = ALeft;
							}
						}
					}
					break;
				case TSimpleType.stBoo
					:
					result = BooleanOr(ALeft, ARight);
					break;
				case TSimpleType.stI32
					:
					result = Int32Or(ALeft, ARight);
					break;
				case TSimpleType.stU32
					:
					result = UInt32Or(ALeft, ARight);
					break;
				case TSimpleType.stI64
					:
					result = Int64Or(ALeft, ARight);
					break;
				case TSimpleType.stU64
					:
					result = UInt64Or(ALeft, ARight);
					break;
				case TSimpleType.stDec:
				case TSimpleType.stDtm:
				case TSimpleType.stDbl:
				case TSimpleType.stStr
					:
					result = Int64Or(ALeft, ARight);
					break;
				case TSimpleType.stObj
					:
					if (!(FindBinaryMethodInvoke(ALeft, ARight, new string[] {
									"op_BitwiseOr",
									"op_LogicalOr"}, out result))) {
						result = Int64Or(ALeft, ARight);
					}
					break;
			}
			return result;
		}
		
		/// <summary>
		/// Returns a variant for the XOR of two variants. Unlike AND and OR, a null operand can
		/// never be decided by the other side, so non-strict null always yields Null.
		/// </summary>
		[SpecialName()]
		[TMethodAttribute(0x00000020)]
		[return: VariantAttribute()]
		public static object op_ExclusiveOr([InAttribute()]
		[VariantAttribute()] object ALeft, [InAttribute()]
		[VariantAttribute()] object ARight)
		{
			object result = default(object);
			int las, ras;
			TSimpleType a = FindSimpleType(ALeft, ARight, out las, out ras);
			switch (a) {
				case TSimpleType.stErr
					:
					VarInvalidOpError("LogicalXor", las, ras);
					result = Unassigned();
					break;
				case TSimpleType.stEmp
					:
					result = Unassigned();
					break;
				case TSimpleType.stNul:
					if (NullStrictOperations) {
						VarInvalidNullOpError("LogicalXor");
						result = Unassigned();
					}
					else {
						// XOR needs both values known, so any null operand gives Null regardless
						// of the other side.
						result = Null();
					}
					break;
				case TSimpleType.stBoo
					:
					result = BooleanXor(ALeft, ARight);
					break;
				case TSimpleType.stI32
					:
					result = Int32Xor(ALeft, ARight);
					break;
				case TSimpleType.stU32
					:
					result = UInt32Xor(ALeft, ARight);
					break;
				case TSimpleType.stI64
					:
					result = Int64Xor(ALeft, ARight);
					break;
				case TSimpleType.stU64
					:
					result = UInt64Xor(ALeft, ARight);
					break;
				case TSimpleType.stDec:
				case TSimpleType.stDtm:
				case TSimpleType.stDbl:
				case TSimpleType.stStr
					:
					result = Int64Xor(ALeft, ARight);
					break;
				case TSimpleType.stObj
					:
					if (!(FindBinaryMethodInvoke(ALeft, ARight, new string[] {
									"op_ExclusiveOr"}, out result))) {
						result = Int64Xor(ALeft, ARight);
					}
					break;
			}
			return result;
		}
		
		/// <summary>
		/// Returns a variant holding ALeft shifted left by ARight, with the helper chosen by the
		/// common type class. Null follows NullStrictOperations as in the XOR operator.
		/// </summary>
		[SpecialName()]
		[TMethodAttribute(0x00000020)]
		[return: VariantAttribute()]
		public static object op_LeftShift([InAttribute()]
		[VariantAttribute()] object ALeft, [InAttribute()]
		[VariantAttribute()] object ARight)
		{
			object result = default(object);
			int las, ras;
			TSimpleType a = FindSimpleType(ALeft, ARight, out las, out ras);
			switch (a) {
				case TSimpleType.stErr
					:
					VarInvalidOpError("LeftShift", las, ras);
					result = Unassigned();
					break;
				case TSimpleType.stEmp
					:
					result = Unassigned();
					break;
				case TSimpleType.stNul:
					if (NullStrictOperations) {
						VarInvalidNullOpError("LeftShift");
						result = Unassigned();
					}
					else {
						result = Null();
					}
					break;
				// Boolean operands have no shift of their own and share the signed 32-bit shift.
				case TSimpleType.stBoo:
				case TSimpleType.stI32
					:
					result = Int32ShiftLeft(ALeft, ARight);
					break;
				case TSimpleType.stU32
					:
					result = UInt32ShiftLeft(ALeft, ARight);
					break;
				case TSimpleType.stI64
					:
					result = Int64ShiftLeft(ALeft, ARight);
					break;
				case TSimpleType.stU64
					:
					result = UInt64ShiftLeft(ALeft, ARight);
					break;
				case TSimpleType.stDec:
				case TSimpleType.stDtm:
				case TSimpleType.stDbl:
				case TSimpleType.stStr
					:
					result = Int64ShiftLeft(ALeft, ARight);
					break;
				case TSimpleType.stObj
					:
					if (!(FindBinaryMethodInvoke(ALeft, ARight, new string[] {
									"op_LeftShift",
									"op_SignedLeftShift"}, out result))) {
						result = Int64ShiftLeft(ALeft, ARight);
					}
					break;
			}
			return result;
		}
		/// <summary>
		/// Returns a variant holding ALeft shifted right by ARight. The case layout matches
		/// op_LeftShift, including the Boolean-to-Int32 sharing and the 64-bit fallback for
		/// non-integral types.
		/// </summary>
		[SpecialName()]
		[TMethodAttribute(0x00000020)]
		[return: VariantAttribute()]
		public static object op_RightShift([InAttribute()]
		[VariantAttribute()] object ALeft, [InAttribute()]
		[VariantAttribute()] object ARight)
		{
			object result = default(object);
			int las, ras;
			TSimpleType a = FindSimpleType(ALeft, ARight, out las, out ras);
			switch (a) {
				case TSimpleType.stErr
					:
					VarInvalidOpError("RightShift", las, ras);
					result = Unassigned();
					break;
				case TSimpleType.stEmp
					:
					result = Unassigned();
					break;
				case TSimpleType.stNul:
					if (NullStrictOperations) {
						VarInvalidNullOpError("RightShift");
						result = Unassigned();
					}
					else {
						result = Null();
					}
					break;
				// Boolean shares the signed 32-bit right shift, as in op_LeftShift.
				case TSimpleType.stBoo:
				case TSimpleType.stI32
					:
					result = Int32ShiftRight(ALeft, ARight);
					break;
				case TSimpleType.stU32
					:
					result = UInt32ShiftRight(ALeft, ARight);
					break;
				case TSimpleType.stI64
					:
					result = Int64ShiftRight(ALeft, ARight);
					break;
				case TSimpleType.stU64
					:
					result = UInt64ShiftRight(ALeft, ARight);
					break;
				case TSimpleType.stDec:
				case TSimpleType.stDtm:
				case TSimpleType.stDbl:
				case TSimpleType.stStr
					:
					result = Int64ShiftRight(ALeft, ARight);
					break;
				case TSimpleType.stObj
					:
					if (!(FindBinaryMethodInvoke(ALeft, ARight, new string[] {
									"op_RightShift",
									"op_SignedRightShift"}, out result))) {
						result = Int64ShiftRight(ALeft, ARight);
					}
					break;
			}
			return result;
		}
		/// <summary>
		/// Returns true when the two variants are equal. Each class uses its own comparison, with
		/// conversion failures caught and retried through a simpler numeric helper. Object operands
		/// go through a chain: unified compare, an op_Equality method, double comparison, then
		/// object.Equals.
		/// </summary>
		[SpecialName()]
		[TMethodAttribute(0x00000020)]
		public static bool op_Equality([InAttribute()]
		[VariantAttribute()] object ALeft, [InAttribute()]
		[VariantAttribute()] object ARight)
		{
			bool result = default(bool);
			Exception e;
			int las, ras;
			switch (FindSimpleType(ALeft, ARight, out las, out ras)) {
				case TSimpleType.stErr
					:
					VarInvalidOpError("Equal", las, ras);
					// An operand error yields false if VarInvalidOpError returns.
					result = false;
					break;
				case TSimpleType.stEmp
					:
					result = (las == 0) && (ras == 0);
					break;
				case TSimpleType.stNul:
					// The preset false is kept for the ncrError rule and for any rule other than
					// ncrLoose, so under those rules null never equals anything, not even null.
					result = false;
					if ((TNullCompareRule.ncrError == NullEqualityRule)) {
						VarInvalidNullOpError("Equal");
					}
					else {
						if ((TNullCompareRule.ncrLoose == NullEqualityRule)) {
							// Under the loose rule two nulls are equal (both codes 1), while null
							// against a value is not.
							result = (las == 1) && (ras == 1);
						}
					}
					break;
				case TSimpleType.stBoo
					:
					try {
						// Both sides are converted to bool. If either conversion throws, the catch
						// below compares them as 32-bit integers instead.
						result = ToBoolean(ALeft) == ToBoolean(ARight);
					}
					catch (Exception e1)
					{
						// A RuntimeWrappedException carries a non-Exception object thrown by other
						// CLR code; the inner object is what gets published as ExceptObject while
						// the fallback runs.
						Borland.Delphi.Units.System.ExceptObject = (e1 is RuntimeWrappedException) ? ((RuntimeWrappedException) e1).WrappedException : e1;
						result = Int32Equal(ALeft, ARight);
						// ExceptObject is cleared only after the fallback comparison returns.
						Borland.Delphi.Units.System.ExceptObject = null;
					}
					break;
				case TSimpleType.stI32
					:
					result = Int32Equal(ALeft, ARight);
					break;
				case TSimpleType.stU32
					:
					result = UInt32Equal(ALeft, ARight);
					break;
				case TSimpleType.stI64
					:
					result = Int64Equal(ALeft, ARight);
					break;
				case TSimpleType.stU64
					:
					result = UInt64Equal(ALeft, ARight);
					break;
				case TSimpleType.stDec
					:
					result = DecimalEqual(ALeft, ARight);
					break;
				case TSimpleType.stDtm
					:
					try {
						// Date-time operands are compared as DateTime first; if conversion throws,
						// they are compared as doubles.
						result = ToDateTime(ALeft) == ToDateTime(ARight);
					}
					catch (Exception e2)
					{
						Borland.Delphi.Units.System.ExceptObject = (e2 is RuntimeWrappedException) ? ((RuntimeWrappedException) e2).WrappedException : e2;
						result = DoubleEqual(ALeft, ARight);
						Borland.Delphi.Units.System.ExceptObject = null;
					}
					break;
				case TSimpleType.stDbl:
				case TSimpleType.stStr
					:
					result = DoubleEqual(ALeft, ARight);
					break;
				case TSimpleType.stObj
					:
					TVariantRelationship c;
					// FindUnifiedCompare is tried first; when it succeeds, only a vrEqual
					// relationship counts as equal.
					if (FindUnifiedCompare(ALeft, ARight, out c)) {
						result = TVariantRelationship.vrEqual == c;
					}
					else {
						// If no unified comparison exists, an op_Equality method on either operand
						// is sought, and its bool result is used directly.
						if (!(FindBinaryMethodInvoke(ALeft, ARight,
							new string[] {
							"op_Equality"}, out result))) {
							// Last numeric attempt; if the double comparison throws, object.Equals
							// decides instead.
							try {
								result = DoubleEqual(ALeft, ARight);
							}
							catch (Exception e1)
							{
								Borland.Delphi.Units.System.ExceptObject = (e1 is RuntimeWrappedException) ? ((RuntimeWrappedException) e1).WrappedException : e1;
								try {
									result = object.Equals(ALeft, ARight);
								}
								catch (Exception e3)
								{
									// Here e3 is stored without unwrapping a
									// RuntimeWrappedException, unlike the outer catch blocks.
									Borland.Delphi.Units.System.ExceptObject = e3;
									e = e3;
									// When every route fails, UnhandledOperationException receives
									// the exception with both operands, and false is stored in
									// case it returns.
									UnhandledOperationException(e,"Equal", ALeft, ARight);
									result = false;
									Borland.Delphi.Units.System.ExceptObject = null;
								}
								// Clears the ExceptObject set by the outer catch once the inner
								// fallback chain is done.
								Borland.Delphi.Units.System.ExceptObject = null;
							}
						}
					}
					break;
			}
			return result;
		}
		/// <summary>
		/// Returns true when the two variants differ. Most classes mirror op_Equality with negated
		/// helpers, but the null rule does not simply negate equality.
		/// </summary>
		[SpecialName()]
		[TMethodAttribute(0x00000020)]
		public static bool op_Inequality([InAttribute()]
		[VariantAttribute()] object ALeft, [InAttribute()]
		[VariantAttribute()] object ARight)
		{
			bool result = default(bool);
			Exception e;
			int las, ras;
			switch (FindSimpleType(ALeft, ARight, out las, out ras)) {
				case TSimpleType.stErr
					:
					VarInvalidOpError("NotEqual", las, ras);
					result = false;
					break;
				case TSimpleType.stEmp
					:
					result = (las != 0) || (ras != 0);
					break;
				case TSimpleType.stNul:
					// Because false is preset, under the ncrError rule or any rule other than
					// ncrLoose both == and != return false for a null operand.
					result = false;
					if ((TNullCompareRule.ncrError == NullEqualityRule)) {
						VarInvalidNullOpError("NotEqual");
					}
					else {
						if ((TNullCompareRule.ncrLoose == NullEqualityRule)) {
							// Under the loose rule the result is true unless both sides are null.
							result = (las != 1) || (ras != 1);
						}
					}
					break;
				case TSimpleType.stBoo
					:
					try {
						// Booleans are compared after conversion, with a 32-bit integer fallback
						// if conversion throws.
						result = (ToBoolean(ALeft) != ToBoolean(ARight));
					}
					catch (Exception e1)
					{
						Borland.Delphi.Units.System.ExceptObject = (e1 is RuntimeWrappedException) ? ((RuntimeWrappedException) e1).WrappedException : e1;
						result = Int32NotEqual(ALeft, ARight);
						Borland.Delphi.Units.System.ExceptObject = null;
					}
					break;
				case TSimpleType.stI32
					:
					result = Int32NotEqual(ALeft, ARight);
					break;
				case TSimpleType.stU32
					:
					result = UInt32NotEqual(ALeft, ARight);
					break;
				case TSimpleType.stI64
					:
					result = Int64NotEqual(ALeft, ARight);
					break;
				case TSimpleType.stU64
					:
					result = UInt64NotEqual(ALeft, ARight);
					break;
				case TSimpleType.stDec
					:
					result = DecimalNotEqual(ALeft, ARight);
					break;
				case TSimpleType.stDtm
					:
					try {
						// The date-time comparison falls back to doubles on a conversion failure.
						result = ToDateTime(ALeft) != ToDateTime(ARight);
					}
					catch (Exception e2)
					{
						Borland.Delphi.Units.System.ExceptObject = (e2 is RuntimeWrappedException) ? ((RuntimeWrappedException) e2).WrappedException : e2;
						result = DoubleNotEqual(ALeft, ARight);
						Borland.Delphi.Units.System.ExceptObject = null;
					}
					break;
				case TSimpleType.stDbl:
				case TSimpleType.stStr
					:
					result = DoubleNotEqual(ALeft, ARight);
					break;
				case TSimpleType.stObj
					:
					TVariantRelationship c;
					if (FindUnifiedCompare(ALeft, ARight, out c)) {
						// A unified comparison counts as unequal for any relationship other than
						// vrEqual.
						result = (TVariantRelationship.vrEqual != c);
					}
					else {
						if (!(FindBinaryMethodInvoke(ALeft, ARight,
							new string[] {
							"op_Inequality"}, out result))) {
							try {
								result = DoubleNotEqual(ALeft, ARight);
							}
							catch (Exception e1)
							{
								Borland.Delphi.Units.System.ExceptObject = (e1 is RuntimeWrappedException) ? ((RuntimeWrappedException) e1).WrappedException : e1;
								try {
									// This fallback runs the full op_Equality dispatch and negates
									// it, so any error raised there reaches the catch below.
									result = !(op_Equality(ALeft, ARight));
								}
								catch (Exception e3)
								{
									Borland.Delphi.Units.System.ExceptObject = e3;
									e = e3;
									UnhandledOperationException(e,"NotEqual", ALeft, ARight);
									result = false;
									Borland.Delphi.Units.System.ExceptObject = null;
								}
								Borland.Delphi.Units.System.ExceptObject = null;
							}
						}
					}
					break;
			}
			return result;
		}
		/// <summary>
		/// Returns true when ALeft orders before ARight. Empty and null sort below other values. In
		/// the object branch the final double comparison has no catch, so its exceptions reach the
		/// caller.
		/// </summary>
		[SpecialName()]
		[TMethodAttribute(0x00000020)]
		public static bool op_LessThan([InAttribute()]
		[VariantAttribute()] object ALeft, [InAttribute()]
		[VariantAttribute()] object ARight)
		{
			bool result = default(bool);
			int las, ras;
			switch (FindSimpleType(ALeft, ARight, out las, out ras)) {
				case TSimpleType.stErr
					:
					VarInvalidOpError("LessThan", las, ras);
					result = false;
					break;
				case TSimpleType.stEmp
					:
					result = (las == 0) && (ras != 0);
					break;
				case TSimpleType.stNul:
					result = false;
					if ((TNullCompareRule.ncrError == NullEqualityRule)) {
						VarInvalidNullOpError("LessThan");
					}
					else {
						if ((TNullCompareRule.ncrLoose == NullEqualityRule)) {
							// Under the loose rule a null left side is less than any non-null
							// right side; null against null gives false.
							result = (las == 1) && (ras != 1);
						}
					}
					break;
				case TSimpleType.stBoo
					:
					try {
						// Booleans map to 0 and 1, so False < True is true, and True < False or
						// equal values give false.
						result = (ToBoolean(ALeft) ? 1 : 0) < (ToBoolean(ARight) ? 1 : 0);
					}
					catch (Exception e1)
					{
						Borland.Delphi.Units.System.ExceptObject = (e1 is RuntimeWrappedException) ? ((RuntimeWrappedException) e1).WrappedException : e1;
						result = Int32LessThan(ALeft, ARight);
						Borland.Delphi.Units.System.ExceptObject = null;
					}
					break;
				case TSimpleType.stI32
					:
					result = Int32LessThan(ALeft, ARight);
					break;
				case TSimpleType.stU32
					:
					result = UInt32LessThan(ALeft, ARight);
					break;
				case TSimpleType.stI64
					:
					result = Int64LessThan(ALeft, ARight);
					break;
				case TSimpleType.stU64
					:
					result = UInt64LessThan(ALeft, ARight);
					break;
				case TSimpleType.stDec
					:
					result = DecimalLessThan(ALeft, ARight);
					break;
				case TSimpleType.stDtm
					:
					try {
						// Date-time values are compared directly, falling back to doubles if
						// conversion throws.
						result = ToDateTime(ALeft) < ToDateTime(ARight);
					}
					catch (Exception e2)
					{
						Borland.Delphi.Units.System.ExceptObject = (e2 is RuntimeWrappedException) ? ((RuntimeWrappedException) e2).WrappedException : e2;
						result = DoubleLessThan(ALeft, ARight);
						Borland.Delphi.Units.System.ExceptObject = null;
					}
					break;
				case TSimpleType.stDbl:
				case TSimpleType.stStr
					:
					result = DoubleLessThan(ALeft, ARight);
					break;
				case TSimpleType.stObj
					:
					TVariantRelationship c;
					if (FindUnifiedCompare(ALeft, ARight, out c)) {
						// Only vrLessThan from the unified compare counts as less.
						result = TVariantRelationship.vrLessThan == c;
					}
					else {
						if (!(FindBinaryMethodInvoke(ALeft, ARight,
							new string[] {
							"op_LessThan"}, out result))) {
							// The double comparison has no surrounding catch here, unlike the
							// equality and or-equal operators.
							result = DoubleLessThan(ALeft, ARight);
						}
					}
					break;
			}
			return result;
		}
		/// <summary>
		/// Returns true when ALeft orders at or before ARight, with the same empty and null
		/// ordering as op_LessThan.
		/// </summary>
		[SpecialName()]
		[TMethodAttribute(0x00000020)]
		public static bool op_LessThanOrEqual([InAttribute()]
		[VariantAttribute()] object ALeft, [InAttribute()]
		[VariantAttribute()] object ARight)
		{
			bool result = default(bool);
			Exception e;
			int las, ras;
			switch (FindSimpleType(ALeft, ARight, out las, out ras)) {
				case TSimpleType.stErr
					:
					VarInvalidOpError("LessThanOrEqual", las, ras);
					result = false;
					break;
				case TSimpleType.stEmp
					:
					result = (las == 0);
					break;
				case TSimpleType.stNul:
					result = false;
					if ((TNullCompareRule.ncrError == NullEqualityRule)) {
						VarInvalidNullOpError("LessThanOrEqual");
					}
					else {
						if ((TNullCompareRule.ncrLoose == NullEqualityRule)) {
							// Under the loose rule a null left side makes the result true, whether
							// the right side is null or not.
							result = (las == 1);
						}
					}
					break;
				case TSimpleType.stBoo
					:
					try {
						// Boolean example: False <= True gives 0 <= 1, which is true; True <=
						// False gives 1 <= 0, which is false.
						result = (ToBoolean(ALeft) ? 1 : 0) <= (ToBoolean(ARight) ? 1 : 0);
					}
					catch (Exception e1)
					{
						Borland.Delphi.Units.System.ExceptObject = (e1 is RuntimeWrappedException) ? ((RuntimeWrappedException) e1).WrappedException : e1;
						result = Int32LessThanOrEqual(ALeft, ARight);
						Borland.Delphi.Units.System.ExceptObject = null;
					}
					break;
				case TSimpleType.stI32
					:
					result = Int32LessThanOrEqual(ALeft, ARight);
					break;
				case TSimpleType.stU32
					:
					result = UInt32LessThanOrEqual(ALeft, ARight);
					break;
				case TSimpleType.stI64
					:
					result = Int64LessThanOrEqual(ALeft, ARight);
					break;
				case TSimpleType.stU64
					:
					result = UInt64LessThanOrEqual(ALeft, ARight);
					break;
				case TSimpleType.stDec
					:
					result = DecimalLessThanOrEqual(ALeft, ARight);
					break;
				case TSimpleType.stDtm
					:
					try {
						result = ToDateTime(ALeft) <= ToDateTime(ARight);
					}
					catch (Exception e2)
					{
						Borland.Delphi.Units.System.ExceptObject = (e2 is RuntimeWrappedException) ? ((RuntimeWrappedException) e2).WrappedException : e2;
						result = DoubleLessThanOrEqual(ALeft, ARight);
						Borland.Delphi.Units.System.ExceptObject = null;
					}
					break;
				case TSimpleType.stDbl:
				case TSimpleType.stStr
					:
					result = DoubleLessThanOrEqual(ALeft, ARight);
					break;
				case TSimpleType.stObj
					:
					TVariantRelationship c;
					if (FindUnifiedCompare(ALeft, ARight, out c)) {
						// The enum values are compared numerically, so the result is true for
						// vrLessThan and for any relationship with a lower underlying value.
						result = (TVariantRelationship.vrLessThan >= c);
					}
					else {
						if (!(FindBinaryMethodInvoke(ALeft, ARight,
							new string[] {
							"op_LessThanOrEqual"}, out result))) {
							try {
								result = DoubleLessThanOrEqual(ALeft, ARight);
							}
							catch (Exception e1)
							{
								Borland.Delphi.Units.System.ExceptObject = (e1 is RuntimeWrappedException) ? ((RuntimeWrappedException) e1).WrappedException : e1;
								try {
									// This fallback combines the full op_LessThan and op_Equality
									// dispatches; a throw from either reaches the catch below.
									result = op_LessThan(ALeft, ARight) || op_Equality(ALeft, ARight);
								}
								catch (Exception e3)
								{
									Borland.Delphi.Units.System.ExceptObject = e3;
									e = e3;
									UnhandledOperationException(e,"LessThanOrEqual", ALeft, ARight);
									result = false;
									Borland.Delphi.Units.System.ExceptObject = null;
								}
								Borland.Delphi.Units.System.ExceptObject = null;
							}
						}
					}
					break;
			}
			return result;
		}
		/// <summary>
		/// Returns true when ALeft orders after ARight. It mirrors op_LessThan with the operands'
		/// roles swapped, including the uncaught final double comparison for objects.
		/// </summary>
		[SpecialName()]
		[TMethodAttribute(0x00000020)]
		public static bool op_GreaterThan([InAttribute()]
		[VariantAttribute()] object ALeft, [InAttribute()]
		[VariantAttribute()] object ARight)
		{
			bool result = default(bool);
			int las, ras;
			switch (FindSimpleType(ALeft, ARight, out las, out ras)) {
				case TSimpleType.stErr
					:
					VarInvalidOpError("GreaterThan", las, ras);
					result = false;
					break;
				case TSimpleType.stEmp
					:
					result = (las != 0) && (ras == 0);
					break;
				case TSimpleType.stNul:
					result = false;
					if ((TNullCompareRule.ncrError == NullEqualityRule)) {
						VarInvalidNullOpError("GreaterThan");
					}
					else {
						if ((TNullCompareRule.ncrLoose == NullEqualityRule)) {
							// Under the loose rule a non-null left is greater than a null right;
							// all other null combinations give false.
							result = (las != 1) && (ras == 1);
						}
					}
					break;
				case TSimpleType.stBoo
					:
					try {
						// True > False is 1 > 0, which is true; every other pair of Booleans gives
						// false.
						result = (ToBoolean(ALeft) ? 1 : 0) > (ToBoolean(ARight) ? 1 : 0);
					}
					catch (Exception e1)
					{
						Borland.Delphi.Units.System.ExceptObject = (e1 is RuntimeWrappedException) ? ((RuntimeWrappedException) e1).WrappedException : e1;
						result = Int32GreaterThan(ALeft, ARight);
						Borland.Delphi.Units.System.ExceptObject = null;
					}
					break;
				case TSimpleType.stI32
					:
					result = Int32GreaterThan(ALeft, ARight);
					break;
				case TSimpleType.stU32
					:
					result = UInt32GreaterThan(ALeft, ARight);
					break;
				case TSimpleType.stI64
					:
					result = Int64GreaterThan(ALeft, ARight);
					break;
				case TSimpleType.stU64
					:
					result = UInt64GreaterThan(ALeft, ARight);
					break;
				case TSimpleType.stDec
					:
					result = DecimalGreaterThan(ALeft, ARight);
					break;
				case TSimpleType.stDtm
					:
					try {
						result = ToDateTime(ALeft) > ToDateTime(ARight);
					}
					catch (Exception e2)
					{
						Borland.Delphi.Units.System.ExceptObject = (e2 is RuntimeWrappedException) ? ((RuntimeWrappedException) e2).WrappedException : e2;
						result = DoubleGreaterThan(ALeft, ARight);
						Borland.Delphi.Units.System.ExceptObject = null;
					}
					break;
				case TSimpleType.stDbl:
				case TSimpleType.stStr
					:
					result = DoubleGreaterThan(ALeft, ARight);
					break;
				case TSimpleType.stObj
					:
					TVariantRelationship c;
					if (FindUnifiedCompare(ALeft, ARight, out c)) {
						// Only vrGreaterThan from the unified compare counts as greater.
						result = TVariantRelationship.vrGreaterThan == c;
					}
					else {
						if (!(FindBinaryMethodInvoke(ALeft, ARight,
							new string[] {
							"op_GreaterThan"}, out result))) {
							// No catch surrounds this double comparison, so its exceptions reach
							// the caller.
							result = DoubleGreaterThan(ALeft, ARight);
						}
					}
					break;
			}
			return result;
		}
		/// <summary>
		/// Returns true when ALeft orders at or after ARight, mirroring op_LessThanOrEqual with the
		/// sides swapped.
		/// </summary>
		[SpecialName()]
		[TMethodAttribute(0x00000020)]
		public static bool op_GreaterThanOrEqual([InAttribute()]
		[VariantAttribute()] object ALeft, [InAttribute()]
		[VariantAttribute()] object ARight)
		{
			bool result = default(bool);
			Exception e;
			int las, ras;
			switch (FindSimpleType(ALeft, ARight, out las, out ras)) {
				case TSimpleType.stErr
					:
					VarInvalidOpError("GreaterThanOrEqual", las, ras);
					result = false;
					break;
				case TSimpleType.stEmp
					:
					result = (ras == 0);
					break;
				case TSimpleType.stNul:
					result = false;
					if ((TNullCompareRule.ncrError == NullEqualityRule)) {
						VarInvalidNullOpError("GreaterThanOrEqual");
					}
					else {
						if ((TNullCompareRule.ncrLoose == NullEqualityRule)) {
							// Under the loose rule a null right side makes the result true,
							// including null against null.
							result = (ras == 1);
						}
					}
					break;
				case TSimpleType.stBoo
					:
					try {
						// True >= False gives 1 >= 0, which is true; False >= True gives 0 >= 1,
						// which is false.
						result = (ToBoolean(ALeft) ? 1 : 0) >= (ToBoolean(ARight) ? 1 : 0);
					}
					catch (Exception e1)
					{
						Borland.Delphi.Units.System.ExceptObject = (e1 is RuntimeWrappedException) ? ((RuntimeWrappedException) e1).WrappedException : e1;
						result = Int32GreaterThanOrEqual(ALeft, ARight);
						Borland.Delphi.Units.System.ExceptObject = null;
					}
					break;
				case TSimpleType.stI32
					:
					result = Int32GreaterThanOrEqual(ALeft, ARight);
					break;
				case TSimpleType.stU32
					:
					result = UInt32GreaterThanOrEqual(ALeft, ARight);
					break;
				case TSimpleType.stI64
					:
					result = Int64GreaterThanOrEqual(ALeft, ARight);
					break;
				case TSimpleType.stU64
					:
					result = UInt64GreaterThanOrEqual(ALeft, ARight);
					break;
				case TSimpleType.stDec
					:
					result = DecimalGreaterThanOrEqual(ALeft, ARight);
					break;
				case TSimpleType.stDtm
					:
					try {
						result = ToDateTime(ALeft) >= ToDateTime(ARight);
					}
					catch (Exception e2)
					{
						Borland.Delphi.Units.System.ExceptObject = (e2 is RuntimeWrappedException) ? ((RuntimeWrappedException) e2).WrappedException : e2;
						result = DoubleGreaterThanOrEqual(ALeft, ARight);
						Borland.Delphi.Units.System.ExceptObject = null;
					}
					break;
				case TSimpleType.stDbl:
				case TSimpleType.stStr
					:
					result = DoubleGreaterThanOrEqual(ALeft, ARight);
					break;
				case TSimpleType.stObj
					:
					TVariantRelationship c;
					if (FindUnifiedCompare(ALeft, ARight, out c)) {
						// Unlike op_LessThanOrEqual, this branch lists the accepted relationships
						// explicitly instead of comparing enum values.
						switch (c) {
							case TVariantRelationship.vrEqual:
							case TVariantRelationship.vrGreaterThan:
								result = true;
								break;
							default:
								result = false;
								break;
						}
					}
					else {
						if (!(FindBinaryMethodInvoke(ALeft, ARight,
							new string[] {
							"op_GreaterThanOrEqual"}, out result))) {
							try {
								result = DoubleGreaterThanOrEqual(ALeft, ARight);
							}
							catch (Exception e1)
							{
								Borland.Delphi.Units.System.ExceptObject = (e1 is RuntimeWrappedException) ? ((RuntimeWrappedException) e1).WrappedException : e1;
								try {
									// This fallback combines full op_GreaterThan and op_Equality
									// dispatches; failures in either are reported through
									// UnhandledOperationException below.
									result = op_GreaterThan(ALeft, ARight) || op_Equality(ALeft, ARight);
								}
								catch (Exception e3)
								{
									Borland.Delphi.Units.System.ExceptObject = e3;
									e = e3;
									UnhandledOperationException(e,"GreaterThanOrEqual", ALeft, ARight);
									result = false;
									Borland.Delphi.Units.System.ExceptObject = null;
								}
								Borland.Delphi.Units.System.ExceptObject = null;
							}
						}
					}
					break;
			}
			return result;
		}
    }
}
