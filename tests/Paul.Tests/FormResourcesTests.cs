// Every resource key that the forms read (resources.GetObject("x.Image") and the like) resolves to an object.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Resources;
using Xunit;

namespace Paul.Tests
{
    public class FormResourcesTests
    {
        [Fact]
        public void EveryKeyTheFormsReadResolves()
        {
            var missing = new List<string>();
            int found = 0;
            foreach (Assembly asm in new[] { typeof(UnitFormMain.TFormMain).Assembly, typeof(UnitFormRestore.FormRestore).Assembly })
                foreach (Type type in Types(asm))
                    foreach (var (source, key) in KeysRead(type))
                    {
                        found++;
                        object value = null;
                        // A missing resource file throws MissingManifestResourceException. value
                        // then stays null and the key counts as missing, just as a key absent from
                        // an existing file does.
                        try { value = new ComponentResourceManager(source).GetObject(key); } catch (MissingManifestResourceException) { }
                        if (value == null) missing.Add(source.FullName + ": " + key);
                    }
            // This guards the scan itself: if the IL patterns stopped matching, found would be
            // small and an empty missing list would prove nothing.
            Assert.True(found > 300, "only " + found + " keys found");
            Assert.Empty(missing);
        }

        static IEnumerable<Type> Types(Assembly asm)
        {
            // GetTypes throws when some types cannot be loaded; the exception's Types holds the
            // loaded ones, with null in place of the rest.
            try { return asm.GetTypes(); }
            catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null); }
        }

        /// <summary>Reads the IL: "ldtoken T; call GetTypeFromHandle; newobj ResourceManager(Type)" names the form (for the
        /// method, or for the one call when used in place), "ldstr key; callvirt GetObject" the key read; a manager kept in
        /// a field belongs to the declaring type.</summary>
        static IEnumerable<(Type, string)> KeysRead(Type type)
        {
            const BindingFlags all = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
            Module mod = type.Module;
            // DeclaredOnly reads each method only under the type that declares it, so a base
            // form's keys are not read again for every derived form. Constructors are scanned as
            // well.
            foreach (MethodBase m in type.GetMethods(all).Cast<MethodBase>().Concat(type.GetConstructors(all)))
            {
                byte[] il = m.GetMethodBody()?.GetILAsByteArray();
                // source starts as the scanned type, which owns a manager kept in a field; inPlace
                // holds a manager's form for the next GetObject only.
                Type source = type, inPlace = null;
                // Ten bytes cover ldstr, its 4-byte token, callvirt and its 4-byte token; the
                // ldtoken pattern reads up to i + 14 and checks its own bound.
                for (int i = 0; il != null && i + 10 <= il.Length; i++)
                {
                    // Layout: ldtoken at i with its token at i + 1, call at i + 5, then newobj at
                    // i + 10 with the constructor token at i + 11. The constructor's type must
                    // derive from ResourceManager.
                    if (il[i] == 0xD0 && i + 15 <= il.Length && il[i + 5] == 0x28 && il[i + 10] == 0x73
                        && Resolve(() => mod.ResolveMethod(BitConverter.ToInt32(il, i + 11)))?.DeclaringType is Type mgr
                        && typeof(ResourceManager).IsAssignableFrom(mgr))
                    {
                        Type t = Resolve(() => mod.ResolveType(BitConverter.ToInt32(il, i + 1)));
                        // If ldstr follows at i + 15, the new manager is used at once for one
                        // call. Otherwise it is stored and names the form for the rest of the
                        // method. A type that cannot be resolved leaves source as it was.
                        if (i + 15 < il.Length && il[i + 15] == 0x72) inPlace = t; else source = t ?? source;
                    }
                    // A user-string token has 0x70 as its top byte, which lies at i + 4 in
                    // little-endian order; callvirt follows at i + 5 with the method token at i +
                    // 6.
                    if (il[i] == 0x72 && il[i + 4] == 0x70 && il[i + 5] == 0x6F && Resolve(() => mod.ResolveMethod(BitConverter.ToInt32(il, i + 6))) is MethodBase get
                        && get.Name == "GetObject" && typeof(ResourceManager).IsAssignableFrom(get.DeclaringType))
                    {
                        yield return (inPlace ?? source, mod.ResolveString(BitConverter.ToInt32(il, i + 1)));
                        // An in-place manager serves only this one key.
                        inPlace = null;
                    }
                }
            }
        }

        static T Resolve<T>(Func<T> f) where T : class
        {
            // Any failure, such as a token that names no method, gives null, which the patterns
            // above treat as no match.
            try { return f(); } catch (Exception) { return null; }
        }
    }
}
