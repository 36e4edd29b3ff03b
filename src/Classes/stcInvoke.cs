using System;
using System.Reflection;
using System.Windows.Forms;

namespace SnapShot.Classes
{
    static class stcInvoke
    {
        /// <summary>
        /// Runs the named public method of the control on the control's own thread and returns its
        /// result. Returns "fail" when no invoke is needed or none can be made (no handle yet), so
        /// the caller does the work itself.
        /// </summary>
        public static object Invoke(Control target, string method, params object[] args)
        {
            try
            {
                if (!target.InvokeRequired)
                    return "fail";

                MethodInfo objMethod = target.GetType().GetMethod(method);
                return target.Invoke(new Func<object>(delegate { return objMethod.Invoke(target, args); }));
            }
            catch
            {
                return "fail";
            }
        }
    }
}
