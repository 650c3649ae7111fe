/*
 * An exception type that carries only a message, passed to Exception.
 */
using System;
using System.Drawing.Drawing2D;

namespace BelvoTia.IHelper
{
    public class ChineseCalendarException : Exception
    {
        public ChineseCalendarException(string msg) : base(msg) { }
    }
}
