using System;

namespace HPS
{
    internal class MonoPInvokeCallbackAttribute : Attribute
    {
        private Type type;
        public MonoPInvokeCallbackAttribute(Type t)
        {
            this.type = t;
        }
    }
}
