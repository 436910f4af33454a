using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Xunit;

namespace Tests
{
    public class FillerTests
    {
        [Fact]
        public void EveryFillerRoutineLogsAndReturnsTheDefault()
        {
            Type[] fillers = typeof(Client).Assembly.GetTypes()
                .Where(t => t.IsClass && t.IsAbstract && t.IsSealed && t.Namespace == null && !t.Name.Contains('<'))
                .ToArray();
            Assert.NotEmpty(fillers);
            using (GameHarness game = new GameHarness(start: false))
            {
                foreach (Type type in fillers)
                {
                    var saved = new List<(FieldInfo, object)>();
                    foreach (FieldInfo f in type.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof(int)))
                    {
                        saved.Add((f, f.GetValue(null)));
                        f.SetValue(null, 1);
                    }
                    try
                    {
                        foreach (MethodInfo m in type.GetMethods(BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly)
                            .Where(m => m.GetParameters().Length == 0 && !m.IsSpecialName))
                        {
                            int before = game.Output.Length;
                            object result = m.Invoke(null, null);
                            Assert.True(game.Output.Length > before, type.Name + "." + m.Name + " logged nothing");
                            if (m.ReturnType != typeof(void))
                            {
                                object expected = m.ReturnType.IsValueType ? Activator.CreateInstance(m.ReturnType) : null;
                                Assert.True(Equals(expected, result), type.Name + "." + m.Name + " returned " + result);
                            }
                        }
                    }
                    finally
                    {
                        foreach (var (f, value) in saved)
                        {
                            f.SetValue(null, value);
                        }
                    }
                }
            }
        }
    }
}
