// Stand-in helper for the Excel stand-in, written from the project's callers (Form1.Results.cs AddExcel and
// Chart.cs ReadExcelData call Marshal.ReleaseComObject on the Excel objects). Mono's
// System.Runtime.InteropServices.Marshal.ReleaseComObject throws for any object that is not COM, and the
// stand-in's objects are plain .NET objects. Name lookup inside namespace SLC1_N finds this class before
// the imported System.Runtime.InteropServices.Marshal. With real Excel this class is removed.
namespace SLC1_N
{
    public static class Marshal
    {
        /// <summary>
        /// A stand-in Excel object holds nothing to release: returns 0. Anything else goes to
        /// System.Runtime.InteropServices.Marshal.ReleaseComObject.
        /// </summary>
        public static int ReleaseComObject(object o)
        {
            if (o != null && o.GetType().Assembly == typeof(Marshal).Assembly)
                return 0;
            return System.Runtime.InteropServices.Marshal.ReleaseComObject(o);
        }
    }
}
