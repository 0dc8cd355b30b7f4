/*
 * Reads a typed value for a named parameter of an event task, falling back to a caller-supplied
 * default. The task-id overload loads the task's rows whose name matches, with their Blob, inside
 * one unit of work, then hands them to the list overload. That overload picks the first name match
 * and converts its blob or text with Convert.ChangeType. Conversion failures of the common kinds
 * return the default instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Welnevel.EventSystem.Model.BLOs.Base;
using Welnevel.EventSystem.Model.Entities;

namespace Welnevel.EventSystem.Model.BLOs
{
    public class EventTaskParameterBLO : EventSystemBaseBLO
    {
        #region Get parameter value

        public TDesired GetParameter<TDesired>(int eventTaskId, string parameterName, object defaultValue)
        {
            // The unit of work is disposed when the block ends, so the Blob is loaded eagerly by
            // Include before the list leaves it.
            using (var UnitOfWork = GetUnitOfWork())
            {
                var parameters = UnitOfWork.GetRepository<EventTaskParameter>()
                    .All()
                    .Include(e=>e.Blob)
                    .Where(e => e.TaskId == eventTaskId && e.Name.Equals(parameterName, StringComparison.CurrentCultureIgnoreCase)).ToList();

                return GetParameter<TDesired>(parameters, parameterName, defaultValue);

            }

        }

        public TDesired GetParameter<TDesired>(IList<EventTaskParameter> parameters, string parameterName, object defaultValue)
        {
            // With no rows at all, the default is returned, converted to TDesired; a null default
            // gives default(TDesired).
            if (parameters == null || parameters.Count == 0)
                if (defaultValue == null)
                    return default(TDesired);
                else
                    return (TDesired)Convert.ChangeType(defaultValue, typeof(TDesired));

            // Names match without regard to case, so "Timeout" and "TIMEOUT" are the same
            // parameter, and the first one listed wins.
            var parameter = parameters.FirstOrDefault(p => p.Name.Equals(parameterName, StringComparison.CurrentCultureIgnoreCase));

            if (parameter != null)
                if (!string.IsNullOrWhiteSpace(parameter.Value) || parameter.HasBlobValue)
                {
                    try
                    {
                        // The blob is used only when TDesired is byte[]; for any other type the
                        // text Value is converted even if a blob exists.
                        if (parameter.HasBlobValue && parameter.Blob != null && typeof(TDesired) == typeof(Byte[]))
                        {
                            return (TDesired)Convert.ChangeType(parameter.Blob.Value, typeof(TDesired));
                        }
                        else
                        {
                            // For example, Value "42" with TDesired int gives 42, while "abc"
                            // raises FormatException and falls to the default below.
                            return (TDesired)Convert.ChangeType(parameter.Value, typeof(TDesired));
                        }
                    }
                    catch (Exception exception)
                    {
                        // Other exception types are rethrown; converting the default itself can
                        // still throw.
                        if (exception is InvalidCastException || exception is FormatException || exception is OverflowException || exception is ArgumentNullException)
                            if (defaultValue == null)
                                return default(TDesired);
                            else
                                return (TDesired)Convert.ChangeType(defaultValue, typeof(TDesired));
                        else
                            throw;

                    }
                }

            // Reached when no row matches or the match has neither a blob nor non-blank text.
            if (defaultValue == null)
                return default(TDesired);
            else
                return (TDesired)Convert.ChangeType(defaultValue, typeof(TDesired));
        }

        #endregion

    }

}
