/*
 * Each read of search_small builds a new Bitmap from a manifest resource.
 */
using System.Drawing;

namespace BoxVamSoft.Properties
{
    internal class Resources
    {
        internal static Bitmap search_small
        {
            get { return new Bitmap(typeof(Resources), "search_small.png"); }
        }
    }
}
