/*
 * Integer constants naming the view, edit and add display modes.
 */
namespace FingerTID_Demo
{
    class ViewMode
    {
        public const int view = 0;
        public const int Edit = 1;
        public const int Add = 2;
    }
}
