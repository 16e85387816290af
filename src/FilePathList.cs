using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace EvnoMex
{
    /// <summary>
    /// Recently used folders, newest first, kept in memory.
    /// </summary>
    public class FilePathList
    {
        List<string> _paths = new List<string>();

        /// <summary>
        /// Width in pixels of the widest listed folder, set by updatePathList.
        /// </summary>
        public int maxWidth;

        /// <summary>
        /// Moves filePath to the front of the list, or adds it there, and returns the list.
        /// </summary>
        public string[] updatePathList(string filePath)
        {
            if (!string.IsNullOrEmpty(filePath))
            {
                _paths.Remove(filePath);
                _paths.Insert(0, filePath);
            }
            maxWidth = _paths.Select(p => TextRenderer.MeasureText(p, Control.DefaultFont).Width).DefaultIfEmpty(0).Max();
            return _paths.ToArray();
        }
    }
}
