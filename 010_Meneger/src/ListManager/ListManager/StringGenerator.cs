/*
 * SheetParameterGenerator produces text from a Revit sheet parameter by reading the configured
 * Definition on the assigned ViewSheet and returning its display string. The XML members of the
 * IStringGenerator contract are stubs here.
 */
using System;
using Autodesk.Revit.DB;
using System.Windows;
using Resurs.Parametr;
using Resurs;

namespace ListManager.ListManager
{
  public class SheetParameterGenerator:IStringGenerator 
  {
    public ViewSheet Sheet { get; set; }
    public Definition Parameter { get; set; }
    public override string ToString()
    {
      // A missing Sheet yields null instead of text.
      if (this.Sheet == null) return null;
      var par = this.Sheet.get_Parameter(this.Parameter);
      return par.AsValueString();
    }
    public string SetXML(string xml)
    {
      throw new NotSupportedException();
    }
    public string GetXML()
    {
      return "";
    }
  }
  public interface IStringGenerator
  {
    string ToString();
    string SetXML(string xml);
    string GetXML();
  }
}
