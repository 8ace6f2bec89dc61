// Stand-in for Revit and its API; Main does the host's part.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Media;
using System.Xml.Linq;
using Autodesk.Revit.UI;

namespace Autodesk.Revit.Attributes
{
    public enum TransactionMode { Manual }
    /// <summary>
    /// The mode is dropped here, while Revit's attribute keeps it as Mode.
    /// </summary>
    public class TransactionAttribute : Attribute { public TransactionAttribute(TransactionMode mode) { } }
}

namespace Autodesk.Revit.DB { public class ElementSet { } }

namespace Autodesk.Revit.UI
{
    public enum Result { Succeeded }
    public interface IExternalApplication
    {
        Result OnStartup(UIControlledApplication application);
        Result OnShutdown(UIControlledApplication application);
    }
    public interface IExternalCommand
    {
        Result Execute(ExternalCommandData commandData, ref string message, DB.ElementSet elements);
    }
    public class ExternalCommandData { }
    public class UIControlledApplication
    {
        public List<RibbonPanel> Panels = new List<RibbonPanel>();
        /// <summary>
        /// Does nothing here, whereas Revit creates the tab; CreateRibbonPanel below never checks
        /// that its tab exists, unlike Revit.
        /// </summary>
        public void CreateRibbonTab(string tabName) { }
        public RibbonPanel CreateRibbonPanel(string tabName, string panelName)
        {
            Panels.Add(new RibbonPanel { Tab = tabName, Name = panelName });
            return Panels.Last();
        }
    }
    public class RibbonPanel
    {
        public string Tab, Name;
        public List<PushButton> Buttons = new List<PushButton>();
        public RibbonItem AddItem(PushButtonData itemData)
        {
            Buttons.Add(new PushButton { Data = itemData });
            return Buttons.Last();
        }
    }
    public class RibbonItem { }
    public class PushButton : RibbonItem
    {
        public PushButtonData Data;
        public ImageSource LargeImage;
        public string ToolTip;
    }
    public class PushButtonData
    {
        public string Text, AssemblyName, ClassName;
        public PushButtonData(string name, string text, string assemblyName, string className)
            => (Text, AssemblyName, ClassName) = (text, assemblyName, className);
    }
}

static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        new System.Windows.Application();  // registers pack:// URIs
        var addIn = XElement.Load(args[0]).Element("AddIn");
        var dll = Path.Combine(Path.GetDirectoryName(args[0]), (string)addIn.Element("Assembly"));
        var app = (IExternalApplication)Assembly.LoadFrom(dll).CreateInstance((string)addIn.Element("FullClassName"));
        var ui = new UIControlledApplication();
        app.OnStartup(ui);
        foreach (RibbonPanel panel in ui.Panels)
            foreach (PushButton button in panel.Buttons)
            {
                Console.WriteLine($"{panel.Tab}/{panel.Name}/{button.Data.Text}: {button.ToolTip}, {button.LargeImage.Width}x{button.LargeImage.Height}");
                // Revit runs a command only when its button is clicked; here each one runs once,
                // straight after startup.
                var command = (IExternalCommand)Assembly.LoadFrom(button.Data.AssemblyName).CreateInstance(button.Data.ClassName);
                string message = null;
                Console.WriteLine(command.Execute(new ExternalCommandData(), ref message, new Autodesk.Revit.DB.ElementSet()));
            }
        app.OnShutdown(ui);
    }
}
