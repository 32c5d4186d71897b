using System.Collections.Concurrent;
using System.Runtime.CompilerServices;

namespace SelleLin
{
    /// <summary>
    /// One run state per function name, so a second click on a control asks the running function
    /// to stop. With no name, the caller's name is taken.
    /// </summary>
    public static class Apx
    {
        /// <summary>
        /// One idle, one running and one stop state; the other spellings are aliases.
        /// </summary>
        public enum E_FuncState
        {
            Inactive = 0,
            off = Inactive,
            Running = 1,
            Active = Running,
            running = Running,
            Stop = 2
        }

        private static readonly ConcurrentDictionary<string, E_FuncState> states = new ConcurrentDictionary<string, E_FuncState>();

        /// <summary>
        /// true when that function runs, and asks it to stop; else marks it running and gives
        /// false.
        /// </summary>
        public static bool funcState([CallerMemberName] string name = "")
        {
            if (getFuncState(name) == E_FuncState.Running)
            {
                setFuncState(E_FuncState.Stop, name);
                return true;
            }
            setFuncState(E_FuncState.Running, name);
            return false;
        }

        public static E_FuncState getFuncState([CallerMemberName] string name = "")
        {
            return states.TryGetValue(name, out E_FuncState state) ? state : E_FuncState.Inactive;
        }

        public static void setFuncState(E_FuncState state, [CallerMemberName] string name = "")
        {
            states[name] = state;
        }
    }
}
