/*
 * Recomputes which controls are forced off, from the user's entitlements.
 */
using System;
using System.Collections.Generic;
using VALNEVIK.Huxley.API.Enums;
using VALNEVIK.Huxley.UI.API.Base;

namespace VALNEVIK.Huxley.UI.Framework.Utilities
{
    /// <summary>User access control: disables what the signed-in user is not entitled to.</summary>
    public static class UACImplementation
    {
        public static void ApplyDisable(ICanForceDisabled[] controls, Dictionary<SystemEntitlementId, ICanForceDisabled[]> controlsByEntitlement,
            Func<SystemEntitlementId, bool> hasEntitlement)
        {
            // Resetting first lets a control come back on once its entitlement is held again;
            // controls that appear only in the dictionary are not reset here.
            foreach (var control in controls)
                control.ForceDisabled = false;
            foreach (var entry in controlsByEntitlement)
            {
                if (hasEntitlement(entry.Key))
                    continue;
                // A control listed under several entitlements ends disabled if any one of them is
                // missing.
                foreach (var control in entry.Value)
                    control.ForceDisabled = true;
            }
        }
    }
}
