/*
 * Checks the add-in assembly: its manifest names a class that implements IExternalApplication, its
 * image is embedded in the WPF resource set, and Class1 implements IExternalCommand.
 */
using System;
using System.Reflection;
using System.Resources;
using System.Xml.Linq;
using Autodesk.Revit.UI;
using Xunit;

public class AddInTests
{
    [Fact]
    public void ManifestStartsTheApplicationAndItsImageIsAResource()
    {
        XElement addIn = XElement.Load(AppContext.BaseDirectory + "UIDemo.addin").Element("AddIn");
        Assembly dll = Assembly.LoadFrom(AppContext.BaseDirectory + (string)addIn.Element("Assembly"));
        Assert.True(typeof(IExternalApplication).IsAssignableFrom(dll.GetType((string)addIn.Element("FullClassName"))));
        // Keys in the UIDemo.g resource set are lowercase, so the percent-escaped file name is
        // lowercased, which also lowers the hex digits that EscapeDataString writes in upper case.
        Assert.NotNull(new ResourceManager("UIDemo.g", dll).GetStream("pic/" + Uri.EscapeDataString("13男性角色.png").ToLowerInvariant()));
    }

    [Fact]
    public void HelloRevitRunsAnExternalCommand()
    {
        Assert.True(typeof(IExternalCommand).IsAssignableFrom(Assembly.Load("UIDemo").GetType("UIDemo.Class1")));
    }
}
