/*
 * Checks that the event multicaster turns each call on the control's event interface into the
 * matching public event of the wrapper. The constructor adds a Recorder handler, built by
 * reflection, to every event declared on AxVSFlexGrid, and all recorders write to one shared log.
 * The tests call every sink method on the multicaster by reflection with arguments made from each
 * parameter's position. They then check the log entry, the sender, the argument fields and, for
 * ref parameters, the values that come back to the caller.
 */
namespace AxVSFlex8L.Tests {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using VSFlex8L;
    using Xunit;

    // Calls the event sink as the control does, one method of _IVSFlexGridEvents at a time, with a
    // handler added through each of the wrapper's 36 public events.
    public class EventTests {
        class DataObject : VSDataObject {
        }

        /// <summary>
        /// Logs the event name, sender and args, then writes each entry of Answers into the args
        /// field of that name, as a handler that sets a ref value would.
        /// </summary>
        class Recorder {
            public string Name;
            public List<Tuple<string, object, object>> Log;
            public Dictionary<string, object> Answers = new Dictionary<string, object>();

            public void On<T>(object sender, T e) {
                this.Log.Add(Tuple.Create(this.Name, sender, (object)e));
                foreach (KeyValuePair<string, object> answer in this.Answers) {
                    // Needs a public field with the key's name on the args type; any other name
                    // makes GetField return null and the call throw.
                    typeof(T).GetField(answer.Key).SetValue(e, answer.Value);
                }
            }
        }

        readonly AxVSFlexGrid grid = new AxVSFlexGrid();
        readonly AxVSFlexGridEventMulticaster sink;
        readonly List<Tuple<string, object, object>> log = new List<Tuple<string, object, object>>();
        readonly Dictionary<string, Recorder> recorders = new Dictionary<string, Recorder>();
        readonly Dictionary<string, Delegate> handlers = new Dictionary<string, Delegate>();

        public EventTests() {
            this.sink = new AxVSFlexGridEventMulticaster(this.grid);
            foreach (EventInfo ev in Events()) {
                Recorder recorder = new Recorder { Name = ev.Name, Log = this.log };
                // The handler's second Invoke parameter is the args type; On is closed over it so
                // that the delegate matches the event's handler type.
                Type argsType = ev.EventHandlerType.GetMethod("Invoke").GetParameters()[1].ParameterType;
                Delegate handler = Delegate.CreateDelegate(ev.EventHandlerType, recorder, typeof(Recorder).GetMethod("On").MakeGenericMethod(argsType));
                ev.AddEventHandler(this.grid, handler);
                this.recorders[ev.Name] = recorder;
                this.handlers[ev.Name] = handler;
            }
        }

        static EventInfo[] Events() {
            return typeof(AxVSFlexGrid).GetEvents(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
        }

        // The wrapper's event for a sink method: the names that clash with Control's end in Event.
        static string EventName(MethodInfo sinkMethod) {
            return Events().Any(ev => ev.Name == sinkMethod.Name + "Event") ? sinkMethod.Name + "Event" : sinkMethod.Name;
        }

        /// <summary>
        /// Numbers come from the position, so each argument differs from the others: position 1
        /// gives int 3, short 3 or float 3.5 when passed, and 51 as an answer. A bool is false when
        /// passed and true as an answer, so every answer differs from the value passed.
        /// </summary>
        static object Argument(Type type, int index, bool answer) {
            type = type.IsByRef ? type.GetElementType() : type;
            int n = index + (answer ? 50 : 2);
            if (type == typeof(short)) return (short)n;
            if (type == typeof(int)) return n;
            if (type == typeof(float)) return n + 0.5f;
            if (type == typeof(bool)) return answer;
            if (type == typeof(VSDataObject)) return new DataObject();
            return new object();
        }

        /// <summary>
        /// Lowercases the first letter only, so a parameter "Cancel" maps to the field "cancel".
        /// </summary>
        static string FieldName(ParameterInfo parameter) {
            return char.ToLowerInvariant(parameter.Name[0]) + parameter.Name.Substring(1);
        }

        [Fact]
        public void EveryEventReachesItsOwnHandlerOnceWithTheControlsArguments() {
            // One sink method is expected for each of the 36 events, so every event is covered
            // once.
            MethodInfo[] sinkMethods = typeof(_IVSFlexGridEvents).GetMethods();
            Assert.Equal(36, sinkMethods.Length);
            Assert.Equal(36, this.recorders.Count);
            foreach (MethodInfo sinkMethod in sinkMethods) {
                ParameterInfo[] parameters = sinkMethod.GetParameters();
                object[] args = parameters.Select(p => Argument(p.ParameterType, p.Position, false)).ToArray();
                // The clone keeps the values as passed, because Invoke writes ref results back
                // into args.
                object[] passed = (object[])args.Clone();
                sinkMethod.Invoke(this.sink, args);
                // Exactly one entry shows the call reached only its own event's handler, and
                // reached it once.
                Tuple<string, object, object> call = Assert.Single(this.log);
                Assert.Equal(EventName(sinkMethod), call.Item1);
                Assert.Same(this.grid, call.Item2);
                // Sink methods without parameters must raise the event with a plain EventArgs.
                if (parameters.Length == 0) {
                    Assert.IsType<EventArgs>(call.Item3);
                }
                foreach (ParameterInfo parameter in parameters) {
                    Assert.Equal(passed[parameter.Position], call.Item3.GetType().GetField(FieldName(parameter)).GetValue(call.Item3));
                }
                this.log.Clear();
            }
            // After every handler is removed, calling each sink method again must log nothing.
            foreach (EventInfo ev in Events()) {
                ev.RemoveEventHandler(this.grid, this.handlers[ev.Name]);
            }
            foreach (MethodInfo sinkMethod in sinkMethods) {
                sinkMethod.Invoke(this.sink, sinkMethod.GetParameters().Select(p => Argument(p.ParameterType, p.Position, false)).ToArray());
            }
            Assert.Empty(this.log);
        }

        [Fact]
        public void AnswersAHandlerSetsComeBackToTheControlsCall() {
            int refs = 0;
            foreach (MethodInfo sinkMethod in typeof(_IVSFlexGridEvents).GetMethods()) {
                ParameterInfo[] parameters = sinkMethod.GetParameters();
                Recorder recorder = this.recorders[EventName(sinkMethod)];
                // Each ref parameter gets an answer that differs from its passed value, so a value
                // that comes back can only have come from the handler.
                foreach (ParameterInfo parameter in parameters.Where(p => p.ParameterType.IsByRef)) {
                    recorder.Answers[FieldName(parameter)] = Argument(parameter.ParameterType, parameter.Position, true);
                }
                object[] args = parameters.Select(p => Argument(p.ParameterType, p.Position, false)).ToArray();
                sinkMethod.Invoke(this.sink, args);
                foreach (ParameterInfo parameter in parameters.Where(p => p.ParameterType.IsByRef)) {
                    // Invoke copies ref results into args, so a match shows the handler's field
                    // value went back to the caller.
                    Assert.Equal(recorder.Answers[FieldName(parameter)], args[parameter.Position]);
                    refs++;
                }
            }
            // The sink methods have 24 ref parameters in all, so each one was checked.
            Assert.Equal(24, refs);
        }
    }
}
