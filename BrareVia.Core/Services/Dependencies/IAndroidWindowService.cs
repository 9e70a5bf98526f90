/*
 * Platform contract that switches the soft-keyboard input mode to resize and back again.
 */
namespace BrareVia.Core.Services.Dependencies
{
    public interface IAndroidWindowService
    {
        void SetSoftInputModeToResize();
        void ResetSoftInputMode();
    }
}
