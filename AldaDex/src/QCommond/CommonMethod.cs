/*
 * Runs a delegate on the UI thread of the first open form when the caller is on another thread,
 * and directly otherwise. Inside this class, the nested Action and Func delegate types hide the
 * System ones of the same name.
 */
using System;
using System.Windows.Forms;

namespace AldaDex.QCommond
{
    public class CommonMethod
    {
        /// <summary>
        /// Invoket方法
        /// </summary>
        public delegate void Action();

        /// <summary>
        /// With no open form, or when already on that form's thread, func runs directly on the
        /// caller; Form.Invoke also blocks until the UI thread has run it.
        /// </summary>
        internal static void EventInvoket(Action func)
        {
            Form form = null;
            if (Application.OpenForms.Count > 0)
            {
                form = Application.OpenForms[0];
            }
            if (form != null && form.InvokeRequired)
            {
                form.Invoke(func);
            }
            else
            {
                func.Invoke();
            }
        }

        /// <summary>
        /// Invoket方法
        /// </summary>
        public delegate TResult Func<TResult>();

        /// <summary>
        /// Uses the same dispatch as above but hands back the delegate's result, which Invoke
        /// returns as object.
        /// </summary>
        internal static object EventInvoket(Func<object> func)
        {
            object result;

            Form form = null;
            if (Application.OpenForms.Count > 0)
            {
                form = Application.OpenForms[0];
            }
            if (form != null && form.InvokeRequired)
            {
                result = form.Invoke(func);
            }
            else
            {
                result = func();
            }
            return result;
        }

        /// <summary>
        /// 定义带返回值与参数的委托
        /// </summary>
        /// <param name="a"></param>
        public delegate TResult Func<T, TResult>(T a);
        public delegate TResult Func<T1, T2, TResult>(T1 arg1, T2 arg2);
        public delegate TResult Func<T1, T2, T3, TResult>(T1 arg1, T2 arg2, T3 arg3);
        public delegate TResult Func<T1, T2, T3, T4, TResult>(T1 arg1, T2 arg2, T3 arg3, T4 arg4);
    }
}
