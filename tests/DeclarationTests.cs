/*
 * Tests of the declarations' own rules that every call through the runtime rests on: a coclass
 * member and the same member of each interface it implements share one DispId, each coclass
 * interface takes its I-interface's Guid and names its coclass, and the engine's event source
 * string names a type that loads.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Xunit;
using zenOn;

namespace zenOn.Tests
{
    /// <summary>
    /// Rules of the COM declarations in src/, read by reflection.
    /// </summary>
    public class DeclarationTests
    {
        static readonly Assembly Library = typeof(PfsEngineClass).Assembly;

        static Type[] Coclasses() =>
            Library.GetTypes().Where(t => t.IsClass && t.IsImport).ToArray();

        static int DispIdOf(MethodInfo m) => m.GetCustomAttribute<DispIdAttribute>().Value;

        [Fact]
        public void EachCoclassMemberHasTheDispIdOfTheSameMemberInEveryInterface()
        {
            foreach (var coclass in Coclasses())
            {
                var compared = new System.Collections.Generic.HashSet<MethodInfo>();
                foreach (var itf in coclass.GetInterfaces())
                {
                    var map = coclass.GetInterfaceMap(itf);
                    for (var i = 0; i < map.InterfaceMethods.Length; i++)
                    {
                        Assert.True(DispIdOf(map.TargetMethods[i]) == DispIdOf(map.InterfaceMethods[i]),
                            $"{coclass.Name}.{map.TargetMethods[i].Name} and {itf.Name}");
                        compared.Add(map.TargetMethods[i]);
                    }
                }
                Assert.Equal(coclass.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly).Length,
                    compared.Count);
            }
        }

        [Fact]
        public void EachCoclassInterfaceHasItsInterfacesGuidAndNamesItsCoclass()
        {
            var coclassInterfaces = Library.GetTypes()
                .Where(t => t.IsInterface && t.GetCustomAttribute<CoClassAttribute>() != null).ToArray();
            Assert.Equal(16, coclassInterfaces.Length);
            foreach (var itf in coclassInterfaces)
            {
                var baseInterface = Library.GetType("zenOn.I" + itf.Name);
                Assert.Contains(baseInterface, itf.GetInterfaces());
                Assert.Equal(baseInterface.GUID, itf.GUID);
                var coclass = itf.GetCustomAttribute<CoClassAttribute>().CoClass;
                Assert.Equal(itf.Name + "Class", coclass.Name);
                Assert.Contains(itf, coclass.GetInterfaces());
            }
        }

        [Fact]
        public void TheEngineEventSourceStringNamesTypesThatLoad()
        {
            var names = typeof(PfsEngineClass).GetCustomAttribute<ComSourceInterfacesAttribute>().Value
                .Split('\0').Where(n => n.Length > 0).ToArray();
            Assert.NotEmpty(names);
            foreach (var name in names)
                Assert.True(Library.GetType(name)?.IsInterface, name);
        }
    }
}
