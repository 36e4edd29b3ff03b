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
                // Mono leaves InvokeRequired false while a form's handle is being created (during
                // Load), so a thread without a message loop also counts as off the control's thread.
                if (!target.IsHandleCreated || (!target.InvokeRequired && Application.MessageLoop))
                    return "fail";

                MethodInfo objMethod = target.GetType().GetMethod(method);
                return target.EndInvoke(target.BeginInvoke(new Func<object>(delegate { return objMethod.Invoke(target, args); })));
            }
            catch
            {
                return "fail";
            }
        }
    }
}
