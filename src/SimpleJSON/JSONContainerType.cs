/*
 * Two container kinds; Array is zero, so it is the default value.
 */
using System;

namespace SimpleJSON
{
    public enum JSONContainerType
    {
        Array,
        Object
    }
}
