/*
 * Defines an exception type under EFilerError, plus a nested metaclass descriptor whose
 * CreateInstance overloads build it through the matching constructors. Static constructors force
 * the Classes unit's type initializer to run before the exception is used. The descriptor's static
 * constructor creates the shared Instance and then initializes the exception type.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Vcl;
using Borland.Delphi;

namespace Borland.Vcl {
    [TUnitName("Borland.Vcl.Classes")]
    public class EClassNotFound : EFilerError {
        static EClassNotFound() {
            // Runs the Classes unit's static setup before any instance or static member of this
            // type is used.
            RuntimeHelpers.RunClassConstructor( typeof( Borland.Vcl.Units.Classes).TypeHandle);
        }
        public EClassNotFound() {
        }
        public EClassNotFound(string message) : base( message) {
        }
        public EClassNotFound(string message, Exception innerException) : base( message, innerException) {
        }
        [ComVisible( false)]
        [CLSCompliant( false)]
        public class MetaClass : EFilerError.ClassDescriptor {
            public static EClassNotFound.MetaClass Instance;
            public MetaClass() {
                FInstanceTypeHandle = typeof( EClassNotFound).TypeHandle;
                // Chains this descriptor to the parent descriptor held in pb.
                FClassParent        = EFilerError.ClassDescriptor.pb;
            }
            static MetaClass() {
                // Instance is assigned before the exception type's initializer runs.
                Instance = new EClassNotFound.MetaClass();
                RuntimeHelpers.RunClassConstructor( typeof( EClassNotFound).TypeHandle);
            }
            /// <summary>
            /// Every overload returns object, so callers must cast to EClassNotFound.
            /// </summary>
            public virtual object  CreateInstance() {
                object e = new EClassNotFound();
                return e;
            }
            public virtual object  CreateInstance(string message) {
                object e = new EClassNotFound( message);
                return e;
            }
            public virtual object  CreateInstance(string message, Exception innerException) {
                object e = new EClassNotFound( message, innerException);
                return e;
            }
        }
    }
}
