/*
 * Implements the array, error and arithmetic operations of a dynamic Variant value, where every
 * Variant is held as a plain object. The array helpers accept either a System.Array of any rank or
 * a one-dimensional IList. Each arithmetic or logical operator first asks FindSimpleType for one
 * category covering its operand or operands. It then switches to a helper typed for that category,
 * such as IntegerAdd, FloatAdd or DecimalAdd. Values classed as objects are first offered to a
 * user-defined operator found by FindClassInvoke or FindBinaryMethodInvoke, and a generic helper
 * is used if none matches. Several paths publish the caught exception in System.RuntimeError while
 * they run a fallback, then reset it to null.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.Units;



namespace Borland.Vcl {
public partial class VariantHelper : TClassHelperBase {
    
    /// <summary>
    /// Builds a System.Array of ASystemType from a flat list of low/high pairs, one pair per
    /// dimension. For example, ABounds {0,4,1,3} gives a 5-by-3 array whose first index runs 0..4
    /// and whose second runs 1..3.
    /// </summary>
    [TMethod(38)]
    [return: Variant]
    public static object ArrayCreate([In] int[] ABounds, Type ASystemType) {
        int LCount;
        // Rejects an odd number of bounds: when Length-1 is even the pairs are incomplete. A null
        // or empty ABounds gives (-1 & 1) = 1, so it passes this check and LCount ends up 0.
        if(((ABounds == null ? 0 : ABounds.Length) - 1 & 1) == 0) {
            VarArrayCreateIllegalBoundsError();
        }
        // Number of dimensions, which is half the bound count. Four bounds give (3 + 1) / 2 = 2.
        LCount = checked((unchecked((ABounds == null ? 0 : ABounds.Length) - 1) + 1) / 2);
        int[] LLows = default;
        object Result = default;
        int[] LHighs = default;
        {
            // LLows is still null here, so nothing is copied and the block leaves a zero-filled
            // array of LCount elements. A negative count is clamped to an empty array.
            var ScopedSource = LLows;
            int Count = LCount;
            if(LCount < 0) Count = 0;
            int[] ScopedDest = new int[Count];
            if(LCount > 0 && ScopedSource != null)
                System.Array.Copy(ScopedSource, 0, ScopedDest, 0, Math.Min(LCount, ScopedSource.Length));
            LLows = ScopedDest;
        }
        {
            int[] ScopedSource = LHighs;
            int Count = LCount;
            if(LCount < 0) Count = 0;
            int[] ScopedDest = new int[Count];
            if(LCount > 0 && ScopedSource != null)
                System.Array.Copy(ScopedSource, 0, ScopedDest, 0, Math.Min(LCount, ScopedSource.Length));
            LHighs = ScopedDest;
        }
        int LIndex = 0;
        // Runs LIndex from 0 to LCount-1 as a do/while. It is skipped entirely when there are no
        // dimensions, because 0-1 >= 0 is false.
        LCount = checked(LCount - 1);
        if(LCount >= LIndex) {
            LCount++;
			do {
                LLows[LIndex] = ABounds[checked((LIndex * 2))];
                // LHighs stores each dimension's length (high - low + 1), not its high bound,
                // because Array.CreateInstance expects lengths. A pair (1,3) yields 3, and a pair
                // whose high is below low - 1 gives a negative length.
                LHighs[LIndex] = checked(ABounds[checked((LIndex * 2 + 1))] - LLows[LIndex] + 1);
				LIndex++;
			} while(LIndex != LCount);
		}
        // Lengths come first and lower bounds second, which allows arrays that do not start at
        // zero.
        Result = Array.CreateInstance(ASystemType, LHighs, LLows);
        return Result;
    }
    
    /// <summary>
    /// Packs the arguments into a new one-dimensional object[] of the same length and returns it as
    /// the Variant. A null argument list yields an empty array.
    /// </summary>
    [TMethod(38)]
    [return: Variant]
    public static object ArrayOf([In] params object[] AValues) {
        int LCount;
        int LIndex;
        object Result = default;
        object[] VResult = default;
        {
            var ScopedSource = VResult;
            // Count is AValues.Length, written as (Length - 1) + 1. Because VResult is null, the
            // copy below never runs and the array starts filled with nulls.
            int Count = checked(unchecked((AValues == null ? 0 : AValues.Length) - 1) + 1);
            if(Count < 0) Count = 0;
            object[] ScopedDest = new object[Count];
            if(checked(unchecked((AValues == null ? 0 : AValues.Length) - 1) + 1) > 0 && ScopedSource != null)
                System.Array.Copy(ScopedSource, 0, ScopedDest, 0, Math.Min(checked(unchecked((AValues == null ? 0 : AValues.Length) - 1) + 1), ScopedSource.Length));
            VResult = ScopedDest;
        }
        LIndex = 0;
        // Upper index of the copy loop. With no values it is -1, so the loop is skipped.
        LCount = checked((AValues == null ? 0 : AValues.Length) - 1);
        if(LCount >= LIndex) {
            LCount++;
			do {
                VResult[LIndex] = AValues[LIndex];
				LIndex++;
			} while(LIndex != LCount);
		}
        // The caller gets this new array, not AValues itself, so later changes to the argument
        // array do not reach the result.
        Result = VResult;
        return Result;
    }
    /// <summary>
    /// Returns 0 when IsArray reports false, the rank of a System.Array, and 1 for any other IList.
    /// An array-like value that is neither goes to VarInvalidArgError.
    /// </summary>
    [TMethod(38)]
    public static int ArrayDimCount([In,Variant] object AValue) {
        int Result = 0;
        if(IsArray(AValue)) {
            if(AValue is System.Array) {
                Result = (AValue as System.Array).Rank;
            } else if(AValue is IList) {
                Result = 1;
            } else {
                VarInvalidArgError();
            }
        }
        return Result;
    }
    
    /// <summary>
    /// ADim is 1-based. Values that are neither a System.Array nor an array report errors, and an
    /// IList that is not a System.Array is rejected here, unlike in ArrayDimCount.
    /// </summary>
    [TMethod(38)]
    public static int ArrayLowBound([In,Variant] object AValue, int ADim) {
        int Result = 0;
        if(IsArray(AValue)) {
            if(AValue is System.Array) {
                // Converts ADim to the 0-based dimension that GetLowerBound expects, so ADim = 1
                // reads dimension 0. An out-of-range dimension makes GetLowerBound throw
                // IndexOutOfRangeException.
                Result = (AValue as System.Array).GetLowerBound(checked(ADim - 1));
            } else {
                VarInvalidArgError();
            }
        } else {
            VarNotAnArrayError();
        }
        return Result;
    }
    
    [TMethod(38)]
    public static int ArrayHighBound([In,Variant] object AValue, int ADim) {
        // Starts at -1, so -1 is returned if the error call below comes back instead of throwing.
        int Result = -1;
        if(IsArray(AValue)) {
            if(AValue is System.Array) {
                // Same 1-based to 0-based shift as in ArrayLowBound.
                Result = (AValue as System.Array).GetUpperBound(checked(ADim - 1));
            } else {
                VarInvalidArgError();
            }
        } else {
            VarNotAnArrayError();
        }
        return Result;
    }
    
    /// <summary>
    /// Reads one element. A System.Array takes one index per dimension, and an IList takes exactly
    /// one index. Result starts Unassigned, so an error path that returns yields an unassigned
    /// Variant.
    /// </summary>
    [TMethod(38)]
    [return: Variant]
    public static object ArrayGetElement([In,Variant] object AValue, [In] params int[] AIndices) {
        object Result = Unassigned();
        if(IsArray(AValue)) {
            if(AValue is System.Array) {
                Result = (AValue as System.Array).GetValue(AIndices);
            } else if((AIndices == null ? 0 : AIndices.Length) == 1 && AValue is IList) {
                Result = (AValue as IList)[AIndices[0]];
            } else {
                VarInvalidArgError();
            }
        } else {
            VarNotAnArrayError();
        }
        return Result;
    }
    
    [TMethod(38)]
    public static void ArrayPutElement([In,Variant] object AValue, [In,Variant] object AData, [In] params int[] AIndices) {
        if(IsArray(AValue)) {
            // For a System.Array, AData is first converted with CopyAsSystemType to the array's
            // element type, taken from SafeGetType(AValue). For an IList, AData is stored as it
            // is, without conversion.
            if(AValue is System.Array) {
                (AValue as System.Array).SetValue(VariantHelper.CopyAsSystemType(AData, VariantHelper.SafeGetType(AValue).GetElementType(), true), AIndices);
            } else if((AIndices == null ? 0 : AIndices.Length) == 1 && AValue is IList) {
                (AValue as IList)[AIndices[0]] = AData;
            } else {
                VarInvalidArgError();
            }
        } else {
            VarNotAnArrayError();
        }
    }
    
    /// <summary>
    /// Indexer getter for a Variant. It passes straight to ArrayGetElement with the same indices.
    /// </summary>
    [SpecialName]
    [TMethod(32)]
    [return: Variant]
    public static object get_Items([Variant] object Self, [In] params int[] AIndices) {
        object Result;
        Result = ArrayGetElement(Self, AIndices);
        return Result;
    }
    /// <summary>
    /// Indexer setter. It takes the indices before the value and reorders them into
    /// ArrayPutElement(Self, AValue, AIndices).
    /// </summary>
    [SpecialName]
    [TMethod(32)]
    public static void set_Items([Variant] object Self, [In] int[] AIndices, [In,Variant] object AValue) {
        ArrayPutElement(Self, AValue, AIndices);
    }
    /// <summary>
    /// A Variant counts as an error value exactly when it holds an Exception instance.
    /// </summary>
    [TMethod(38)]
    public static bool IsError([In,Variant] object AValue) {
        bool Result = AValue is Exception;
        return Result;
    }
    
    /// <summary>
    /// AResult is 0 for a non-error value. Otherwise it is the exception's HResult as read by
    /// ExceptionHelper.HResult.
    /// </summary>
    [TMethod(38)]
    public static bool IsError([In,Variant] object AValue, out int AResult) {
        bool Result = IsError(AValue);
        AResult = 0;
        if(Result) {
            AResult = ExceptionHelper.HResult(AValue as Exception);
        }
        return Result;
    }
    
    /// <summary>
    /// AException is null unless the value holds an Exception, in which case it is that same
    /// instance.
    /// </summary>
    [TMethod(38)]
    public static bool IsError([In,Variant] object AValue, out Exception AException) {
        bool Result = IsError(AValue);
        AException = null;
        if(Result) {
            AException = AValue as Exception;
        }
        return Result;
    }
    
    /// <summary>
    /// Turns an HRESULT into an error Variant by letting Marshal.ThrowExceptionForHR build the
    /// matching exception. A success code (zero or positive) throws nothing, so the result stays
    /// Unassigned.
    /// </summary>
    [TMethod(38)]
    [return: Variant]
    public static object FromErrorCode([In] int AResult) {
        object Result = Unassigned();
        try {
            Marshal.ThrowExceptionForHR(AResult);
        } catch(Exception E) {
            // RuntimeError holds the caught exception only while the handler body runs and is
            // reset to null afterwards.
            Borland.Delphi.Units.System.RuntimeError = E;
            Result = (object) E;
            Borland.Delphi.Units.System.RuntimeError = null;
        }
        return Result;
    }
    
    /// <summary>
    /// Wraps the exception directly: the returned Variant is the same Exception object.
    /// </summary>
    [TMethod(38)]
    [return: Variant]
    public static object FromException([In] Exception AException) {
        object Result = AException;
        return Result;
    }
    
    /// <summary>
    /// Returns the Exception held by the Variant, or reports a type-cast error when the value holds
    /// none.
    /// </summary>
    [TMethod(38)]
    public static Exception ToException([In,Variant] object AValue) {
        Exception Result;
        if(!IsError(AValue, out Result)) {
            // The error is given the value's VarType as the source and 10 as the target code. If
            // the call returns, null is returned.
            VarTypeCastError(VarType(AValue), 10);
            Result = default;
        }
        return Result;
    }
    
    /// <summary>
    /// Adds a Variant holding the sbyte 1, so the result type follows op_Addition's category rules.
    /// </summary>
    [SpecialName]
    [TMethod(32)]
    [return: Variant]
    public static object op_Increment([In,Variant] object AValue) {
        object Result;
        Result = op_Addition(AValue, op_Implicit((sbyte) 1));
        return Result;
    }
    
    /// <summary>
    /// Subtracts a Variant holding the sbyte 1 through op_Subtraction, with the same category rules
    /// as op_Increment.
    /// </summary>
    [SpecialName]
    [TMethod(32)]
    [return: Variant]
    public static object op_Decrement([In,Variant] object AValue) {
        object Result;
        Result = op_Subtraction(AValue, op_Implicit((sbyte) 1));
        return Result;
    }
    
    /// <summary>
    /// Truncates toward zero, and the pattern of its switch is shared by every operator below.
    /// stErr reports the operation name with the type code. stNul either reports an error or passes
    /// the null on, depending on NullStrictOperations.
    /// </summary>
    [SpecialName]
    [TMethod(32)]
    [return: Variant]
    public static object op_Trunc([In,Variant] object AValue) {
        object Result = default;
        int LCode;
        // LCode receives the value's type code, which is passed to the error report for stErr.
        TSimpleType LSimpleType = FindSimpleType(AValue, out LCode);
        switch(LSimpleType) {
            case TSimpleType.stErr:
                VarInvalidOpError("Trunc", LCode);
                Result = Unassigned();
                break;
            // Empty, Boolean and integer values already have no fraction, so they are returned
            // unchanged.
            case TSimpleType.stEmp:
            case TSimpleType.stBoo:
            case TSimpleType.stI32:
            case TSimpleType.stU32:
            case TSimpleType.stI64:
            case TSimpleType.stU64:
                Result = AValue;
                break;
            // When NullStrictOperations is off, a null Variant passes through unchanged. When it
            // is on, the operation reports an error.
            case TSimpleType.stNul:
                if(NullStrictOperations) {
                    VarInvalidNullOpError("Trunc");
                    Result = Unassigned();
                } else {
                    Result = AValue;
                }
                break;
            case TSimpleType.stDec:
                // Decimal stays decimal: 2.7m becomes 2m and -2.7m becomes -2m.
                Result = op_Implicit(decimal.Truncate(ToDecimal(AValue)));
                break;
            case TSimpleType.stDtm:
            case TSimpleType.stDbl:
            case TSimpleType.stStr:
                // Dates, doubles and strings are read as a double and passed to the runtime's
                // Trunc. For example, a string holding 3.9 gives 3.
                Result = op_Implicit(Borland.Delphi.Units.System.Trunc(ToDouble(AValue)));
                break;
            case TSimpleType.stObj:
                // An object type is asked for a method named Truncate, with the value itself as
                // its single argument. Without one, the invoke error is reported.
                if(!VariantHelper.FindClassInvoke(AValue, new string[] {"Truncate"}, new object[] {AValue}, out Result)) {
                    VarInvalidInvokeError("Trunc", VariantHelper.VarType(AValue));
                    Result = Unassigned();
                }
                break;
        }
        return Result;
    }
    
    /// <summary>
    /// Rounds to a whole number, using the same category switch as op_Trunc.
    /// </summary>
    [SpecialName]
    [TMethod(32)]
    [return: Variant]
    public static object op_Round([In,Variant] object AValue) {
        object Result = default;
        int LCode;
        TSimpleType LSimpleType = FindSimpleType(AValue, out LCode);
        switch(LSimpleType) {
            case TSimpleType.stErr:
                VarInvalidOpError("Round", LCode);
                Result = Unassigned();
                break;
            case TSimpleType.stEmp:
            case TSimpleType.stBoo:
            case TSimpleType.stI32:
            case TSimpleType.stU32:
            case TSimpleType.stI64:
            case TSimpleType.stU64:
                Result = AValue;
                break;
            case TSimpleType.stNul:
                if(NullStrictOperations) {
                    VarInvalidNullOpError("Round");
                    Result = Unassigned();
                } else {
                    Result = AValue;
                }
                break;
            case TSimpleType.stDec:
                // decimal.Round with 0 digits uses the default to-even midpoint rule: 2.5m gives 2
                // and 3.5m gives 4.
                Result = op_Implicit(decimal.Round(ToDecimal(AValue), 0));
                break;
            case TSimpleType.stDtm:
            case TSimpleType.stDbl:
            case TSimpleType.stStr:
                // Math.Round also rounds midpoints to even, so 2.5 gives 2. The checked cast to
                // long throws OverflowException for NaN or values outside the long range.
                Result = op_Implicit(checked((long) System.Math.Round(ToDouble(AValue))));
                break;
            case TSimpleType.stObj:
                if(!VariantHelper.FindClassInvoke(AValue, new string[] {"Round"}, new object[] {AValue}, out Result)) {
                    VarInvalidInvokeError("Round", VariantHelper.VarType(AValue));
                    Result = Unassigned();
                }
                break;
        }
        return Result;
    }
    
    /// <summary>
    /// Negates a value. Integer categories negate in their own width, and strings and unmatched
    /// objects go to GenericNegate.
    /// </summary>
    [SpecialName]
    [TMethod(32)]
    [return: Variant]
    public static object op_UnaryNegation([In,Variant] object AValue) {
        object Result = default;
        int LCode;
        TSimpleType LSimpleType = FindSimpleType(AValue, out LCode);
        double LFloatValue;
        switch(LSimpleType) {
            case TSimpleType.stErr:
                VarInvalidOpError("Negative", LCode);
                Result = Unassigned();
                break;
            // Negating Empty gives the byte 0, not Empty.
            case TSimpleType.stEmp:
                Result = op_Implicit((byte) 0);
                break;
            case TSimpleType.stNul:
                if(NullStrictOperations) {
                    VarInvalidNullOpError("Negative");
                    Result = Unassigned();
                } else {
                    Result = Null();
                }
                break;
            case TSimpleType.stBoo:
                Result = op_Implicit((byte) checked(-VariantHelper.BooleanAsInteger(ToBoolean(AValue))));
                break;
            case TSimpleType.stI32:
                // Checked negation, so negating int.MinValue throws OverflowException.
                Result = op_Implicit(checked(-ToInt32(AValue)));
                break;
            case TSimpleType.stU32:
                // Unary minus on a uint yields a long in C#, so 5u becomes -5L and a long result
                // is stored. This branch cannot overflow.
                Result = op_Implicit(checked(-ToUInt32(AValue)));
                break;
            case TSimpleType.stI64:
                Result = op_Implicit(checked(-ToInt64(AValue)));
                break;
            case TSimpleType.stU64:
                // ulong cannot be negated directly in C#, so the work goes to UInt64Negate.
                Result = VariantHelper.UInt64Negate(op_Implicit(ToUInt64(AValue)));
                break;
            case TSimpleType.stDec:
                Result = op_Implicit(-ToDecimal(AValue));
                break;
            case TSimpleType.stDtm:
            case TSimpleType.stDbl:
                // The negated double must be finite. NaN or infinity throws OverflowException. A
                // date is negated as its double value, so the result is a double, not a date.
                Result = op_Implicit(!double.IsNaN(LFloatValue = -ToDouble(AValue)) && !double.IsInfinity(LFloatValue) ? LFloatValue : throw new OverflowException());
                break;
            case TSimpleType.stStr:
                Result = VariantHelper.GenericNegate(AValue);
                break;
            case TSimpleType.stObj:
                // GenericNegate is used both when no op_UnaryNegation is found and for the string
                // case.
                if(!VariantHelper.FindClassInvoke(AValue, new string[] {"op_UnaryNegation"}, new object[] {AValue}, out Result)) {
                    Result = VariantHelper.GenericNegate(AValue);
                }
                break;
        }
        return Result;
    }
    
    /// <summary>
    /// Returns the operand unchanged for every simple category. Empty becomes the byte 0, and null
    /// becomes a fresh Null() rather than the same value.
    /// </summary>
    [SpecialName]
    [TMethod(32)]
    [return: Variant]
    public static object op_UnaryPlus([In,Variant] object AValue) {
        object Result = default;
        int LCode;
        TSimpleType LSimpleType = FindSimpleType(AValue, out LCode);
        switch(LSimpleType) {
            case TSimpleType.stErr:
                VarInvalidOpError("Positive", LCode);
                Result = Unassigned();
                break;
            case TSimpleType.stEmp:
                Result = op_Implicit((byte) 0);
                break;
            case TSimpleType.stNul:
                if(NullStrictOperations) {
                    VarInvalidNullOpError("Positive");
                    Result = Unassigned();
                } else {
                    Result = Null();
                }
                break;
            case TSimpleType.stBoo:
            case TSimpleType.stI32:
            case TSimpleType.stU32:
            case TSimpleType.stI64:
            case TSimpleType.stU64:
            case TSimpleType.stDec:
            case TSimpleType.stDtm:
            case TSimpleType.stDbl:
            case TSimpleType.stStr:
                Result = AValue;
                break;
            case TSimpleType.stObj:
                // An object type may supply op_UnaryPlus. Otherwise the value itself is returned.
                if(!VariantHelper.FindClassInvoke(AValue, new string[] {"op_UnaryPlus"}, new object[] {AValue}, out Result)) {
                    Result = AValue;
                }
                break;
        }
        return Result;
    }
    
    /// <summary>
    /// Adds two Variants. FindSimpleType settles one category for both operands, and that category
    /// picks the typed helper.
    /// </summary>
    [SpecialName]
    [TMethod(32)]
    [return: Variant]
    public static object op_Addition([In,Variant] object ALeft, [In,Variant] object ARight) {
        object Result = default;
        int LCodeL, LCodeR;
        // LCodeL and LCodeR keep each operand's own type code. The stStr and stDtm branches of the
        // switch below inspect these codes.
        TSimpleType LSimpleType = FindSimpleType(ALeft, ARight, out LCodeL, out LCodeR);
        switch(LSimpleType) {
            case TSimpleType.stErr:
                VarInvalidOpError("Add", LCodeL, LCodeR);
                Result = Unassigned();
                break;
            // The Empty category produces Unassigned rather than a numeric zero.
            case TSimpleType.stEmp:
                Result = Unassigned();
                break;
            case TSimpleType.stNul:
                if(NullStrictOperations) {
                    VarInvalidNullOpError("Add");
                    Result = Unassigned();
                } else {
                    Result = Null();
                }
                break;
            // Boolean addition is done in floating point through FloatAdd.
            case TSimpleType.stBoo:
            case TSimpleType.stDbl:
                Result = VariantHelper.FloatAdd(ALeft, ARight);
                break;
            case TSimpleType.stI32:
                Result = VariantHelper.IntegerAdd(ALeft, ARight);
                break;
            case TSimpleType.stU32:
                Result = VariantHelper.UInt32Add(ALeft, ARight);
                break;
            case TSimpleType.stI64:
                Result = VariantHelper.Int64Add(ALeft, ARight);
                break;
            case TSimpleType.stU64:
                Result = VariantHelper.UInt64Add(ALeft, ARight);
                break;
            case TSimpleType.stDec:
                Result = VariantHelper.DecimalAdd(ALeft, ARight);
                break;
            case TSimpleType.stDtm:
                try {
                    // A date plus a number moves the date by that many days, including fractions:
                    // adding 1.5 gives 36 hours later.
                    Result = op_Implicit(ToDateTime(ALeft).AddDays(ToDouble(ARight)));
                } catch(Exception E) {
                    // If the date arithmetic throws, for example because AddDays leaves the
                    // DateTime range, the exception is unwrapped if wrapped. It is then published
                    // in RuntimeError while the sum falls back to FloatAdd.
                    Borland.Delphi.Units.System.RuntimeError = E is RuntimeWrappedException ? ((RuntimeWrappedException) E).WrappedException : E;
                    Result = VariantHelper.FloatAdd(ALeft, ARight);
                    Borland.Delphi.Units.System.RuntimeError = null;
                }
                break;
            case TSimpleType.stStr:
                // Only when both type codes are 8 or 22 are the strings concatenated. A string
                // mixed with another kind is added numerically through FloatAdd.
                if((LCodeL == 8 || LCodeL == 22) && (LCodeR == 8 || LCodeR == 22)) {
                    Result = VariantHelper.StringAdd(ALeft, ARight);
                } else {
                    Result = VariantHelper.FloatAdd(ALeft, ARight);
                }
                break;
            case TSimpleType.stObj:
                // Tries a user-defined op_Addition matching both operands. Otherwise the operands
                // are added as floating point.
                if(!VariantHelper.FindBinaryMethodInvoke(ALeft, ARight, new string[] {"op_Addition"}, out Result)) {
                    Result = VariantHelper.FloatAdd(ALeft, ARight);
                }
                break;
        }
        return Result;
    }
    
    /// <summary>
    /// Subtracts two Variants through the same category switch as op_Addition. Strings have no
    /// concatenation analog here and are subtracted as floating point.
    /// </summary>
    [SpecialName]
    [TMethod(32)]
    [return: Variant]
    public static object op_Subtraction([In,Variant] object ALeft, [In,Variant] object ARight) {
        object Result = default;
        int LCodeL, LCodeR;
        TSimpleType LSimpleType = FindSimpleType(ALeft, ARight, out LCodeL, out LCodeR);
        double LFloatValue;
        switch(LSimpleType) {
            case TSimpleType.stErr:
                VarInvalidOpError("Subtract", LCodeL, LCodeR);
                Result = Unassigned();
                break;
            case TSimpleType.stEmp:
                Result = Unassigned();
                break;
            case TSimpleType.stNul:
                if(NullStrictOperations) {
                    VarInvalidNullOpError("Subtract");
                    Result = Unassigned();
                } else {
                    Result = Null();
                }
                break;
            case TSimpleType.stBoo:
            case TSimpleType.stDbl:
            case TSimpleType.stStr:
                Result = VariantHelper.FloatSubtract(ALeft, ARight);
                break;
            case TSimpleType.stI32:
                Result = VariantHelper.IntegerSubtract(ALeft, ARight);
                break;
            case TSimpleType.stU32:
                Result = VariantHelper.UInt32Subtract(ALeft, ARight);
                break;
            case TSimpleType.stI64:
                Result = VariantHelper.Int64Subtract(ALeft, ARight);
                break;
            case TSimpleType.stU64:
                Result = VariantHelper.UInt64Subtract(ALeft, ARight);
                break;
            case TSimpleType.stDec:
                Result = VariantHelper.DecimalSubtract(ALeft, ARight);
                break;
            case TSimpleType.stDtm:
                // When the right type code is 23, both sides are read as DateTime. The difference
                // is returned in days as a double, so noon minus the previous midnight gives 1.5.
                if(LCodeR == 23) {
                    Result = op_Implicit((ToDateTime(ALeft) - ToDateTime(ARight)).TotalDays);
                } else {
                    try {
                        // Otherwise the right operand is negated and added as days. A NaN or
                        // infinite offset throws OverflowException inside the try, so it also ends
                        // in the floating-point fallback below.
                        Result = op_Implicit(ToDateTime(ALeft).AddDays(!double.IsNaN(LFloatValue = -ToDouble(ARight)) && !double.IsInfinity(LFloatValue) ? LFloatValue : throw new OverflowException()));
                    } catch(Exception E) {
                        // RuntimeError carries the caught, unwrapped exception only while
                        // FloatSubtract runs.
                        Borland.Delphi.Units.System.RuntimeError = E is RuntimeWrappedException ? ((RuntimeWrappedException) E).WrappedException : E;
                        Result = VariantHelper.FloatSubtract(ALeft, ARight);
                        Borland.Delphi.Units.System.RuntimeError = null;
                    }
                }
                break;
            case TSimpleType.stObj:
                if(!VariantHelper.FindBinaryMethodInvoke(ALeft, ARight, new string[] {"op_Subtraction"}, out Result)) {
                    Result = VariantHelper.FloatSubtract(ALeft, ARight);
                }
                break;
        }
        return Result;
    }
    
    /// <summary>
    /// Multiplies two Variants. Integer and decimal categories keep their own width, and the rest
    /// multiply as floating point.
    /// </summary>
    [SpecialName]
    [TMethod(32)]
    [return: Variant]
    public static object op_Multiply([In,Variant] object ALeft, [In,Variant] object ARight) {
        object Result = default;
        int LCodeL, LCodeR;
        TSimpleType LSimpleType = FindSimpleType(ALeft, ARight, out LCodeL, out LCodeR);
        switch(LSimpleType) {
            case TSimpleType.stErr:
                VarInvalidOpError("Multiply", LCodeL, LCodeR);
                Result = Unassigned();
                break;
            case TSimpleType.stEmp:
                Result = Unassigned();
                break;
            case TSimpleType.stNul:
                if(NullStrictOperations) {
                    VarInvalidNullOpError("Multiply");
                    Result = Unassigned();
                } else {
                    Result = Null();
                }
                break;
            case TSimpleType.stI32:
                Result = VariantHelper.IntegerMultiply(ALeft, ARight);
                break;
            case TSimpleType.stU32:
                Result = VariantHelper.UInt32Multiply(ALeft, ARight);
                break;
            case TSimpleType.stI64:
                Result = VariantHelper.Int64Multiply(ALeft, ARight);
                break;
            case TSimpleType.stU64:
                Result = VariantHelper.UInt64Multiply(ALeft, ARight);
                break;
            case TSimpleType.stDec:
                Result = VariantHelper.DecimalMultiply(ALeft, ARight);
                break;
            // Booleans, dates, doubles and strings all go to FloatMultiply. A date is multiplied
            // as its double value.
            case TSimpleType.stBoo:
            case TSimpleType.stDtm:
            case TSimpleType.stDbl:
            case TSimpleType.stStr:
                Result = VariantHelper.FloatMultiply(ALeft, ARight);
                break;
            case TSimpleType.stObj:
                if(!VariantHelper.FindBinaryMethodInvoke(ALeft, ARight, new string[] {"op_Multiply"}, out Result)) {
                    Result = VariantHelper.FloatMultiply(ALeft, ARight);
                }
                break;
        }
        return Result;
    }
    
    /// <summary>
    /// True division. Integer categories go to their typed helpers, and Boolean, date, double and
    /// string use FloatDivide.
    /// </summary>
    [SpecialName]
    [TMethod(32)]
    [return: Variant]
    public static object op_Division([In,Variant] object ALeft, [In,Variant] object ARight) {
        object Result = default;
        int LCodeL, LCodeR;
        TSimpleType LSimpleType = FindSimpleType(ALeft, ARight, out LCodeL, out LCodeR);
        switch(LSimpleType) {
            case TSimpleType.stErr:
                VarInvalidOpError("Divide", LCodeL, LCodeR);
                Result = Unassigned();
                break;
            // In division an Empty category reports division by zero instead of returning
            // Unassigned, as op_Addition does.
            case TSimpleType.stEmp:
                VarDivideByZeroError();
                Result = Unassigned();
                break;
            case TSimpleType.stNul:
                if(NullStrictOperations) {
                    VarInvalidNullOpError("Divide");
                    Result = Unassigned();
                } else {
                    Result = Null();
                }
                break;
            case TSimpleType.stI32:
                Result = VariantHelper.IntegerDivide(ALeft, ARight);
                break;
            case TSimpleType.stU32:
                Result = VariantHelper.UInt32Divide(ALeft, ARight);
                break;
            case TSimpleType.stI64:
                Result = VariantHelper.Int64Divide(ALeft, ARight);
                break;
            case TSimpleType.stU64:
                Result = VariantHelper.UInt64Divide(ALeft, ARight);
                break;
            case TSimpleType.stDec:
                Result = VariantHelper.DecimalDivide(ALeft, ARight);
                break;
            case TSimpleType.stBoo:
            case TSimpleType.stDtm:
            case TSimpleType.stDbl:
            case TSimpleType.stStr:
                Result = VariantHelper.FloatDivide(ALeft, ARight);
                break;
            case TSimpleType.stObj:
                if(!VariantHelper.FindBinaryMethodInvoke(ALeft, ARight, new string[] {"op_Division"}, out Result)) {
                    Result = VariantHelper.FloatDivide(ALeft, ARight);
                }
                break;
        }
        return Result;
    }
    
    /// <summary>
    /// Integer division, with the same category switch as op_Division.
    /// </summary>
    [SpecialName]
    [TMethod(32)]
    [return: Variant]
    public static object op_IntDivide([In,Variant] object ALeft, [In,Variant] object ARight) {
        object Result = default;
        int LCodeL, LCodeR;
        TSimpleType LSimpleType = FindSimpleType(ALeft, ARight, out LCodeL, out LCodeR);
        switch(LSimpleType) {
            case TSimpleType.stErr:
                VarInvalidOpError("IntDivide", LCodeL, LCodeR);
                Result = Unassigned();
                break;
            case TSimpleType.stEmp:
                VarDivideByZeroError();
                Result = Unassigned();
                break;
            case TSimpleType.stNul:
                if(NullStrictOperations) {
                    VarInvalidNullOpError("IntDivide");
                    Result = Unassigned();
                } else {
                    Result = Null();
                }
                break;
            // Booleans divide through the 32-bit integer helper, not through floating point as
            // they do in op_Division.
            case TSimpleType.stBoo:
            case TSimpleType.stI32:
                Result = VariantHelper.IntegerIntDivide(ALeft, ARight);
                break;
            case TSimpleType.stU32:
                Result = VariantHelper.UInt32IntDivide(ALeft, ARight);
                break;
            case TSimpleType.stI64:
                Result = VariantHelper.Int64IntDivide(ALeft, ARight);
                break;
            case TSimpleType.stU64:
                Result = VariantHelper.UInt64IntDivide(ALeft, ARight);
                break;
            case TSimpleType.stDec:
                Result = VariantHelper.DecimalIntDivide(ALeft, ARight);
                break;
            case TSimpleType.stDtm:
            case TSimpleType.stDbl:
            case TSimpleType.stStr:
                Result = VariantHelper.FloatIntDivide(ALeft, ARight);
                break;
            case TSimpleType.stObj:
                if(!VariantHelper.FindBinaryMethodInvoke(ALeft, ARight, new string[] {"op_IntDivide"}, out Result)) {
                    // Without a user-defined op_IntDivide, the quotient comes from a true division
                    // that is then truncated. If op_Division yields 3.5, the result is 3.
                    Result = op_Trunc(op_Division(ALeft, ARight));
                }
                break;
        }
        return Result;
    }
    
    /// <summary>
    /// Remainder of a division. Empty reports division by zero, and each numeric category uses its
    /// typed modulus helper.
    /// </summary>
    [SpecialName]
    [TMethod(32)]
    [return: Variant]
    public static object op_Modulus([In,Variant] object ALeft, [In,Variant] object ARight) {
        object Result = default;
        int LCodeL, LCodeR;
        TSimpleType LSimpleType = FindSimpleType(ALeft, ARight, out LCodeL, out LCodeR);
        switch(LSimpleType) {
            case TSimpleType.stErr:
                VarInvalidOpError("Modulus", LCodeL, LCodeR);
                Result = Unassigned();
                break;
            case TSimpleType.stEmp:
                VarDivideByZeroError();
                Result = Unassigned();
                break;
            case TSimpleType.stNul:
                if(NullStrictOperations) {
                    VarInvalidNullOpError("Modulus");
                    Result = Unassigned();
                } else {
                    Result = Null();
                }
                break;
            case TSimpleType.stBoo:
            case TSimpleType.stI32:
                Result = VariantHelper.IntegerModulus(ALeft, ARight);
                break;
            case TSimpleType.stU32:
                Result = VariantHelper.UInt32Modulus(ALeft, ARight);
                break;
            case TSimpleType.stI64:
                Result = VariantHelper.Int64Modulus(ALeft, ARight);
                break;
            case TSimpleType.stU64:
                Result = VariantHelper.UInt64Modulus(ALeft, ARight);
                break;
            case TSimpleType.stDec:
                Result = VariantHelper.DecimalModulus(ALeft, ARight);
                break;
            case TSimpleType.stDtm:
            case TSimpleType.stDbl:
            case TSimpleType.stStr:
                Result = VariantHelper.FloatModulus(ALeft, ARight);
                break;
            case TSimpleType.stObj:
                if(!VariantHelper.FindBinaryMethodInvoke(ALeft, ARight, new string[] {"op_Modulus"}, out Result)) {
                    // Unlike the other binary operators, the object fallback here goes to
                    // DecimalModulus, not a floating-point helper.
                    Result = VariantHelper.DecimalModulus(ALeft, ARight);
                }
                break;
        }
        return Result;
    }
    
    /// <summary>
    /// Bitwise or logical NOT. Booleans use BooleanNot, and the other categories use integer
    /// complement helpers.
    /// </summary>
    [SpecialName]
    [TMethod(32)]
    [return: Variant]
    public static object op_LogicalNot([In,Variant] object AValue) {
        object Result = default;
        int LCode;
        TSimpleType LSimpleType = FindSimpleType(AValue, out LCode);
        switch(LSimpleType) {
            case TSimpleType.stErr:
                VarInvalidOpError("LogicalNot", LCode);
                Result = Unassigned();
                break;
            case TSimpleType.stEmp:
                // ~0 is -1, and the unchecked cast to byte gives 255, so NOT of Empty is the byte
                // 255.
                Result = op_Implicit(unchecked((byte) ~0));
                break;
            case TSimpleType.stNul:
                if(NullStrictOperations) {
                    VarInvalidNullOpError("LogicalNot");
                    Result = Unassigned();
                } else {
                    Result = Null();
                }
                break;
            case TSimpleType.stBoo:
                Result = VariantHelper.BooleanNot(AValue);
                break;
            case TSimpleType.stI32:
                // The 32-bit helper also gets the type code, so it can tell which kind of integer
                // it is complementing. LargeWordNot for uint gets the code the same way, while the
                // 64-bit variant of LargeWordNot does not.
                Result = VariantHelper.IntegerNot(AValue, LCode);
                break;
            case TSimpleType.stU32:
                Result = VariantHelper.LargeWordNot(AValue, LCode);
                break;
            case TSimpleType.stI64:
                Result = VariantHelper.Int64Not(AValue);
                break;
            case TSimpleType.stU64:
                Result = VariantHelper.LargeWordNot(AValue);
                break;
            case TSimpleType.stDec:
            case TSimpleType.stDtm:
            case TSimpleType.stDbl:
            case TSimpleType.stStr:
                // Decimal, date, double and string values are complemented through the 64-bit
                // integer helper.
                Result = VariantHelper.Int64Not(AValue);
                break;
            case TSimpleType.stObj:
                // Both op_OnesComplement and op_LogicalNot are offered as names a user type may
                // implement. If neither is found, Int64Not is used.
                if(!VariantHelper.FindClassInvoke(AValue, new string[] {"op_OnesComplement","op_LogicalNot"}, new object[] {AValue}, out Result)) {
                    Result = VariantHelper.Int64Not(AValue);
                }
                break;
        }
        return Result;
    }
}
}
