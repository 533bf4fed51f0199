// Replacement for the outside sign-in/user service client interface IGenesisClient (Unity.Licensing.Genesis).
using System.Threading.Tasks;
using Unity.Licensing.Genesis.Models;
using Unity.Licensing.Infrastructure;

namespace Unity.Licensing.Genesis
{
    public interface IGenesisClient
    {
        Task<Result<UserInfo>> GetUserInfo();

        Task<Result<OptOutInfo>> GetIrsOptOutStatus(string foreignKey);
    }
}
