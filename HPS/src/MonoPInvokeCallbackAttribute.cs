/*
 * Attribute that keeps the System.Type passed to its constructor in a private field.
 */
using System;

namespace HPS
{
    internal class MonoPInvokeCallbackAttribute : Attribute
    {
        private System.Type type;
        public MonoPInvokeCallbackAttribute(System.Type t)
        {
            this.type = t;
        }
    }
}
