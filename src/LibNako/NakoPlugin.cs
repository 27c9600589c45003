// NakoPlugin: the plug-in namespace of Nadesiko, imported by gui_event.cs.
namespace NakoPlugin
{
}
