/*
 * Wraps a single read-only value in an EventArgs subclass and adds an extension that raises a
 * generic event handler only when it has subscribers.
 */
using System;
using System.Windows.Forms;

namespace System
{
    public class EventArgs<T> : EventArgs
    {
        T _value;

        public EventArgs(T value)
        {
            _value = value;
        }

        public T Value
        {
            get { return _value; }
        }

    }

    public static class Extensions
    {
        public static void SafeInvoke<T>(this EventHandler<T> eventToRaise, object sender, T e)
            where T : EventArgs
        {
            // The handler is copied to a local so the null check and the call use the same
            // delegate, even if subscribers change in between.
            var eventListener = eventToRaise;
            if (eventListener != null)
            {
                eventListener(sender, e);
            }
        }
    }
}
