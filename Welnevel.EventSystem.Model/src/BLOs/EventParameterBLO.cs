/*
 * Reads a named parameter of an event message and converts it to a requested type, falling back to
 * a supplied default. The first overload loads the matching parameters, with their blobs, inside
 * one unit of work. It then hands that list to the second overload, which does the lookup and the
 * conversion.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Welnevel.EventSystem.Model.BLOs.Base;
using Welnevel.EventSystem.Model.Entities;

namespace Welnevel.EventSystem.Model.BLOs
{
    public class EventParameterBLO : EventSystemBaseBLO
    {
        public TDesired GetParameter<TDesired>(int eventMessageId, string parameterName, dynamic defaultValue)
        {
            using (var uow = GetUnitOfWork())
            {
                // Include fetches Blob in the same query, so Blob.Value is already loaded when the
                // list is read after the unit of work closes.
                var eventParameters = uow.GetRepository<EventParameter>()
                                         .All()
                                         .Include(e => e.Blob)
                                         .Where(e => e.MessageId == eventMessageId && e.Name.Equals(parameterName, StringComparison.CurrentCultureIgnoreCase)).ToList();

                return GetParameter<TDesired>(eventParameters, parameterName, defaultValue);
            }
        }

        public TDesired GetParameter<TDesired>(IList<EventParameter> parameters, string parameterName, dynamic defaultValue)
        {
            // With no parameters, a null default gives default(TDesired), for example 0 for int;
            // any other default is converted to TDesired.
            if(parameters == null || parameters.Count == 0)
            {
                if (defaultValue == null)
                    return default(TDesired);

                return (TDesired)Convert.ChangeType(defaultValue, typeof(TDesired));
            }

            var parameter = parameters.FirstOrDefault(p=>p.Name.Equals(parameterName, StringComparison.CurrentCultureIgnoreCase));

            // A parameter with a blank Value and no blob counts as missing and falls through to
            // the default.
            if (parameter != null && (!string.IsNullOrWhiteSpace(parameter.Value) || parameter.HasBlobValue))
            {
                try
                {
                    // Blob bytes are returned only when byte[] is requested; otherwise the text
                    // Value is converted even if a blob exists, so "42" becomes 42 for int.
                    if (parameter.HasBlobValue && parameter.Blob != null && typeof(TDesired) == typeof(byte[]))
                        return (TDesired)Convert.ChangeType(parameter.Blob.Value, typeof(TDesired));
                    else
                        return (TDesired)Convert.ChangeType(parameter.Value, typeof(TDesired));
                }
                catch (Exception ex)
                {
                    // Only these conversion failures fall back to the default; any other exception
                    // is rethrown.
                    if (ex is InvalidCastException || ex is FormatException || ex is OverflowException || ex is ArgumentNullException)
                    {
                        if (defaultValue == null)
                            return default(TDesired);
                        
                        return (TDesired)Convert.ChangeType(defaultValue, typeof(TDesired));
                    }
                    throw;
                }
            }
            if (defaultValue == null)
                return default(TDesired);
            
            return (TDesired)Convert.ChangeType(defaultValue, typeof(TDesired));
        }
    }
}
