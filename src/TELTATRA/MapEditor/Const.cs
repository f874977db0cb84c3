/*
 * Supplies the map editor's resource root as a project-relative path ending in a slash.
 */
using UnityEngine;

namespace TELTATRA.MapEditor
{
    public class Const
    {
        public static string MapEditorResRoot
        {
            get
            {
                return "Assets/Tools/MapEditor/Resource/";
            }
        }
    }
}
