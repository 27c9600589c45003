/*
 * Keeps records that tie a WPF element to an event type and name, holds them in an untyped list,
 * and finds the first record matching a given element and type. Records hold only references, so
 * the list owns nothing else.
 */
using System;
using System.Windows;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Windows.Controls;
using NakoPlugin;

internal class guievent:IDisposable
{
    public System.String eventType;
    public System.Windows.FrameworkElement obj;
    public System.String eventName;
    public guievent(System.Windows.FrameworkElement obj): base()
    {
        eventName = null;
        eventType = null;
        this.obj = obj;
    }
    public guievent(): base()
    {
        eventType = null;
        obj = null;
        eventName = null;
    }
    private void _clean()
    {
        if (obj != null)
        {
            obj = null;
        }
    }
    protected virtual void Dispose(bool disposing)
    {
        if (disposing)
        {
            _clean();
        }
    }
    /// <summary>
    /// Disposing only clears the element reference. A record still in a guievents list keeps its
    /// place there but can no longer match any non-null element.
    /// </summary>
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}


[global::System.Reflection.DefaultMember("Item")]
internal class guievents:ArrayList
{
    /// <summary>
    /// Returns the same instance it was given, so a caller can build and register a record in one
    /// expression.
    /// </summary>
    public guievent addEvent(guievent @event)
    {
        guievents self = this;
        self.Add(@event);
        return @event;
    }
    public void deleteEvent(guievent @event)
    {
        guievents self = this;
        // guievent does not override Equals, so this removes only the first entry that is this
        // exact instance. It does nothing if that instance is absent.
        self.Remove(@event);
    }
    public guievent findEventByObjectAndType(System.Windows.FrameworkElement obj, System.String eventType)
    {
        guievents self = this;
        foreach (guievent ev in self)
        {
            // Element references compare by identity and type strings by value. A record whose
            // eventType was never set matches only a null type.
            if (ev.obj == obj && ev.eventType == eventType)
            {
                return ev;
            }
        }
        // Reached on an empty list or when nothing matches.
        return null;
    }
}
