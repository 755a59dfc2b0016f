/*
 * Answers permission checks for a call setup and supplies the call-type lists offered to channels.
 * Every base check returns true, so CanAccess and IsAllowed are true unless a subclass overrides
 * the virtual checks. Analog channels get the three-entry list from GetCallTypes, and digital
 * channels get the six-entry list from GetAllCallTypes. Overriding either virtual list method
 * changes the list for the matching channel kind.
 */
using System.Collections.Generic;

using BFDX.DP015P2.BaseClass.Datas;

    public class CallPermissions
    {
        public virtual bool CanAccess()
        {
            // Short-circuits, so CanView runs only when CanModify returns false.
            return (this.CanModify() || this.CanView());
        }

        public virtual bool CanModify()
        {
            return true;
        }

        public virtual bool CanView()
        {
            return true;
        }

        public virtual bool CanManage()
        {
            return true;
        }

        public bool IsAllowed()
        {
            if (this.IsEnabled())
            {
                return true;
            }

            // Reached only when IsEnabled is false, so an item that is visible but disabled is
            // still allowed.
            return this.IsVisible();
        }

        public virtual bool IsEnabled()
        {
            return true;
        }

        public virtual bool IsVisible()
        {
            return true;
        }

        public virtual List<CallTypes> GetCallTypes()
        {
            // A new list is built on each call, so a caller can change the result without
            // affecting later calls.
            List<CallTypes> callTypes = new List<CallTypes>();

            callTypes.Add(CallTypes.Private);
            callTypes.Add(CallTypes.Group);
            callTypes.Add(CallTypes.All);

            return callTypes;
        }

        public virtual List<CallTypes> GetAllCallTypes()
        {
            List<CallTypes> callTypes = new List<CallTypes>();

            callTypes.Add(CallTypes.Private);
            callTypes.Add(CallTypes.Group);
            callTypes.Add(CallTypes.All);
            callTypes.Add(CallTypes.Dispatch);
            callTypes.Add(CallTypes.PC);
            callTypes.Add(CallTypes.Repeater);

            return callTypes;
        }

        // the call types of analog and of digital channels
        public List<CallTypes> GetAnalogCallTypes()
        {
            // Goes through the virtual GetCallTypes, so an override there also changes the analog
            // list.
            return this.GetCallTypes();
        }

        public List<CallTypes> GetDigitalCallTypes()
        {
            return this.GetAllCallTypes();
        }
    }
