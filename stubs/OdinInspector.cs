// Stand-in for Odin Inspector: only the attribute the scripts use.
namespace Sirenix.OdinInspector
{
    public class InlineEditorAttribute : System.Attribute { }
}
