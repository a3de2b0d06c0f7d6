// Plays the COM runtime's part for the tests and the example: on a viewer object, a runtime creates
// the event provider that [ComEventInterface] names on the event interface, with the control's
// object. The provider is internal, so this is done by reflection, as a runtime does.
namespace VisioViewer.Stubs
{
    using System;
    using System.Runtime.InteropServices;

    public static class ComEventRuntime
    {
        public static T CreateEventProvider<T>(object control)
        {
            ComEventInterfaceAttribute attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(T), typeof(ComEventInterfaceAttribute));
            return (T)Activator.CreateInstance(attribute.EventProvider, control);
        }
    }
}
