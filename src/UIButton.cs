/*
 * Adds a ribbon tab, a panel and one push button to Revit at startup; the button points by
 * assembly path and class name to a command that Revit loads on click.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.UI;
using System.Reflection;
using System.Windows.Media.Imaging;

namespace UIDemo
{
    [Transaction(TransactionMode.Manual)]
    class UIButton : IExternalApplication
    {
        public Result OnShutdown(UIControlledApplication application)
        {
            return Result.Succeeded;
        }
        public Result OnStartup(UIControlledApplication application)
        {
            application.CreateRibbonTab("NX自制");

            // Names the tab created above, so the tab must exist first.
            RibbonPanel ribbonPanel = application.CreateRibbonPanel("NX自制", "TELLETRA WOW");

            string dllRoute = Assembly.GetExecutingAssembly().Location;  //返回DLL存储路径

            // Must be the full name of a command class in this assembly.
            string className = "UIDemo.Class1";
            PushButtonData pushButtonData = new PushButtonData("InnerNameRevit", "helloRevit",dllRoute, className);

            PushButton pushButton = ribbonPanel.AddItem(pushButtonData) as PushButton;

            pushButton.LargeImage = new BitmapImage(new System.Uri("pack://application:,,,/UIDemo;component/PIC/13男性角色.png", System.UriKind.Absolute));


            pushButton.ToolTip = "HELLO nx revit";
            return Result.Succeeded;
        }

    }
}
