/*
 * Groups a name, an image and a parameterless callback into one editor action.
 */
using System;
using System.Drawing;

namespace Utility
{
    public class EditorAction
    {
        public string actionName;
        public Image actionImage;
        public Action actionDelegate;
    }
}
