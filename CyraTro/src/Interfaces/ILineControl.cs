/*
 * Defines the properties an input-row control exposes; IsValid is read-only.
 */
namespace CyraTro.Interfaces
{
  public interface ILineControl
  {
    string Name { get; set; }
    string Text { get; set; }
    object Tag { get; set; }
    string ConfigString { get; set; }
    bool IsValid { get; }
  }
}
