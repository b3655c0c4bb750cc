/*
 * Deletes one business object and reports success; BaseControllerBusinessObject.DeleteItem calls
 * it.
 */
namespace VALNEVIK.Huxley.API.Services.Core
{
    public interface IDeletingService
    {
        bool Delete(object businessObject);
    }
}
