/*
 * Holds one process-wide integer that any code can read or write through GlobalVar.
 */
namespace VelleTor
{
    static class MyGlobal
    {
        static int _globalVar;
        public static int GlobalVar
        {
            get { return _globalVar; }
            set { _globalVar = value; }
        }
    }
}
