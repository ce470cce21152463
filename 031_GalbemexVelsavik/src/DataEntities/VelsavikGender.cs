/*
 * Two-valued gender enum: Female has underlying value 0, Male 1.
 */
namespace Galbemex.Velsavik.DataEntities
{
    public enum VelsavikGender
    {
        Female,
        Male
    }
}
