/*
 * Revit external command that opens a WPFdemo control in a modal WPF window and reports success
 * only after that window is closed.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace UIDemo
{
    [Transaction(TransactionMode.Manual)]
    class Class1 : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            new System.Windows.Window { Content = new WPFdemo() }.ShowDialog();
            return Result.Succeeded;
        }
    }
}
