/*
 * Processes a container. One overload returns a success flag and passes validation results out;
 * the other returns nothing.
 */
using System.Collections.Generic;
using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.API.Core.Validation;

namespace VALNEVIK.Huxley.ApplicationServices.Container.API
{
    public interface IContainerService<TContainer> where TContainer : IObjectContainer
    {
        bool ProcessContainer(TContainer container, out IEnumerable<IValidationResult> results);
        void ProcessContainer(TContainer container);
    }
}
