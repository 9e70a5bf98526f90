/*
 * Platform contract with separate async calls to check and to request Bluetooth connect status.
 */
using System.Threading.Tasks;

namespace BrareVia.Core.Services.Dependencies
{
    public interface IBluetoothService
    {
        Task<bool> CheckBluetoothConnectStatusAsync();
        Task<bool> RequestBluetoothConnectStatusAsync();
    }
}
