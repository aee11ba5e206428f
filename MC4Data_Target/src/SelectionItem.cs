/*
 * Gives list entries reflection-based helpers that work over their public properties. They can
 * find a property's UID, copy or swap values with another entry, and reset values from the stored
 * defaults. CopyTo and SwapData match properties by name and skip Index, so an entry's position
 * stays put while its data moves. CopyFrom simply runs CopyTo from the other entry's side.
 * ResetToDefaults uses each property's UID to find the default DataObject and take its value.
 */
using MC4Core;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace MC4Data_Target
{
    public class SelectionItem : BaseNotifyPropertyChanged
    {
        /// <summary>
        /// Scans the public properties for one with this exact, case-sensitive name and returns the
        /// first UID attribute on it. It returns Guid.Empty when the name is unknown or the
        /// property has no UID.
        /// </summary>
        public Guid GetGuidForProperty(string propertyname)
        {
            // Get Type of current class.
            Type thistype = GetType();
            // Get Properties for current class
            var props = thistype.GetProperties();
            foreach (var prop in props)
            {
                if (prop.Name == propertyname)
                {
                    // Get the custom attributes for the property
                    foreach (object myatt in prop.GetCustomAttributes(false))
                    {
                        // Test if the attribute is one of UID attributes
                        UIDAttribute uidattr = myatt as UIDAttribute;
                        // If we find it, return it
                        if (uidattr != null) { return uidattr.UID; }
                    }
                }
            }
            // Return is we don't find it
            return Guid.Empty;
        }
        public void CopyTo(SelectionItem destitem)
        {
            // Get Types
            Type thistype = GetType();
            // The check below compares base classes, not the classes themselves, so two different
            // subclasses of the same parent pass it; properties are then matched by name, and any
            // that are missing on the destination are skipped.
            Type desttype = destitem.GetType();
            // Ensure the types of this and Dest are the same
            if (thistype.BaseType != desttype.BaseType) return;
            //
            // Get Properties for current class
            var srcprops = thistype.GetProperties();
            foreach (var prop in srcprops)
            {
                // Index is left alone so each entry keeps its own position.
                if (prop.Name != "Index")
                {
                    // Get the destination propertyinfo for the current property
                    var destprop = desttype.GetProperty(prop.Name);
                    // Copy the value (careful, if the types don't match, it throws an error
                    if (destprop != null) destprop.SetValue(destitem, prop.GetValue(this));
                }
            }
        }
        public void CopyFrom(SelectionItem srcitem)
        {
            // The copy runs from the source's side, so the source type's properties decide which
            // names are matched.
            srcitem.CopyTo(this);
        }
        public void SwapData(SelectionItem destitem)
        {
            // Get Types
            Type thistype = GetType();
            Type desttype = destitem.GetType();
            // Ensure the types of this and Dest are the same
            if (thistype.BaseType != desttype.BaseType) return;

            var srcprops = thistype.GetProperties();
            foreach (var prop in srcprops)
            {
                if (prop.Name != "Index")
                {
                    // Get the destination propertyinfo for the current property
                    var destprop = desttype.GetProperty(prop.Name);
                    // Swap the values (careful, if the types don't match, it throws an error
                    if (destprop != null)
                    {
                        // holdVal keeps this entry's original value, which is needed because the
                        // next line overwrites it before the destination is set.
                        var holdVal = prop.GetValue(this);
                        prop.SetValue(this, destprop.GetValue(destitem));
                        destprop.SetValue(destitem, holdVal);
                    }
                }
            }
        }
        public void ResetToDefaults()
        {
            // Get Properties for current class
            Type thistype = GetType();
            var props = thistype.GetProperties();
            // Only properties carrying a UID attribute are reset, and every other property keeps
            // its value.
            foreach (var prop in props)
            {
                foreach (object myatt in prop.GetCustomAttributes(false))
                {
                    // Test is the attribute is a UID
                    UIDAttribute uidattr = myatt as UIDAttribute;
                    if (uidattr != null)
                    {
                        // Find the default DataObject with the same UID
                        DataObject defaultsobject = MC4DataStoreService.Defaults.FindDataObjectByFieldUID(uidattr.UID);
                        // Get the value for that property
                        object inVal = defaultsobject.GetPropInfoValue(uidattr.UID);
                        // Assign the value to the This
                        prop.SetValue(this, inVal);
                    }
                }
            }
        }
    }
}
