// Stand-in for UnityEngine.Scripting.PreserveAttribute: marks code the Unity linker must keep; a plain marker here.
using System;

namespace UnityEngine.Scripting
{
    public class PreserveAttribute : Attribute
    {
    }
}
