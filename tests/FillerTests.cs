/*
 * Finds the game assembly's static classes in the global namespace, which reflection reports as
 * abstract and sealed, skipping names with '<'. It sets each class's public static int fields to 1
 * and calls every public parameterless static method it declares. Each call must log something and
 * return the default of its return type. Output goes to a writer capped at 100000 characters so an
 * endless logger fails instead of hanging. Faults are collected and reported together, and the
 * fields are restored after each class.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Xunit;

namespace Tests
{
    public class FillerTests
    {
        /// <summary>Collects what is logged and throws once a routine logs without end.</summary>
        sealed class CappedWriter : TextWriter
        {
            /// <summary>
            /// Write(char) is the only override, so every other TextWriter write reaches the cap
            /// through it.
            /// </summary>
            public readonly StringBuilder text = new StringBuilder();
            public override Encoding Encoding => Encoding.UTF8;
            public override void Write(char value)
            {
                if (text.Append(value).Length > 100000) throw new InvalidOperationException("logs without end");
            }
        }

        [Fact]
        public void EveryFillerRoutineLogsAndReturnsTheDefault()
        {
            Type[] fillers = typeof(Client).Assembly.GetTypes()
                .Where(t => t.IsClass && t.IsAbstract && t.IsSealed && t.Namespace == null && !t.Name.Contains('<'))
                .ToArray();
            Assert.NotEmpty(fillers);
            var faults = new List<string>();
            using (new GameHarness(start: false))
            {
                TextWriter console = Console.Out;
                foreach (Type type in fillers)
                {
                    var saved = new List<(FieldInfo, object)>();
                    // Original values are saved first so later classes and tests see them
                    // unchanged.
                    foreach (FieldInfo f in type.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof(int)))
                    {
                        saved.Add((f, f.GetValue(null)));
                        f.SetValue(null, 1);
                    }
                    foreach (MethodInfo m in type.GetMethods(BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly)
                        .Where(m => m.GetParameters().Length == 0 && !m.IsSpecialName))
                    {
                        var log = new CappedWriter();
                        Console.SetOut(log);
                        try
                        {
                            object result = m.Invoke(null, null);
                            // For example, 0 for int and false for bool. Reference types and void
                            // expect null, which Invoke returns for a void method.
                            object expected = m.ReturnType.IsValueType && m.ReturnType != typeof(void) ? Activator.CreateInstance(m.ReturnType) : null;
                            if (log.text.Length == 0 || !Equals(expected, result))
                                faults.Add(type.Name + "." + m.Name + " logged " + log.text.Length + " chars, returned " + result);
                        }
                        catch (TargetInvocationException e)
                        {
                            // The reflection call wraps the routine's exception, so its inner
                            // message is recorded, such as the writer's "logs without end".
                            faults.Add(type.Name + "." + m.Name + ": " + e.InnerException.Message);
                        }
                        finally
                        {
                            // Restored before the next method so the harness capture is not left
                            // pointing at a discarded writer.
                            Console.SetOut(console);
                        }
                    }
                    saved.ForEach(s => s.Item1.SetValue(null, s.Item2));
                }
            }
            Assert.True(faults.Count == 0, string.Join("\n", faults));
        }
    }
}
