// Stand-in for a Unity namespace that Driver.cs imports.
namespace UnityEngine.Rendering { }
