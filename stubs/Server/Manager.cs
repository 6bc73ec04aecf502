// Stand-in for the application server: the base of its managers. Each manager overrides the
// verbs it serves; any other verb or op answers Status=false.
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public abstract class Manager
    {
        /// <summary>
        /// Calls the manager's method named verb_op (Get_SQL, Save_YD, Get_ for op ""), taking
        /// (string station, object[] args), where there is one; else the verb's virtual method.
        /// </summary>
        public Result Call(string verb, string station, string op, object[] args)
        {
            Result r = Dispatch(verb + "_" + op, station, args);
            if (r != null) return r;
            switch (verb)
            {
                case "Get": return Get(station, op, args);
                case "Find": return Find(station, op, args);
                case "Save": return Save(station, op, args);
                default: return Remove(station, op, args);
            }
        }

        public virtual Result Get(string station, string op, object[] args) { return Unknown("Get", op); }
        public virtual Result Find(string station, string op, object[] args) { return Unknown("Find", op); }
        public virtual Result Save(string station, string op, object[] args) { return Unknown("Save", op); }
        public virtual Result Remove(string station, string op, object[] args) { return Unknown("Remove", op); }

        /// <summary>Calls this manager's method of that name with (station, args); null where there is none.</summary>
        protected Result Dispatch(string method, string station, object[] args)
        {
            System.Reflection.MethodInfo m = GetType().GetMethod(method);
            if (m == null) return null;
            try
            {
                return (Result)m.Invoke(this, new object[] { station, args });
            }
            catch (System.Reflection.TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        protected Result Unknown(string verb, string op)
        {
            return new Result(false, GetType().Name + " 不支持 " + verb + " \"" + op + "\"", null);
        }

        protected static Result Ok(object data)
        {
            return new Result(true, "", data);
        }
    }
}
