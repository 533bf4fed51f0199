using Unity.Licensing.Ipc.Messages;

namespace Unity.Licensing.Client
{
    public interface ILicensingClientState
    {
        BorrowFeatureStatus BorrowFeatureStatus { get; set; }

        /// <summary>
        /// Gets or sets the maximum borrow duration in days.
        /// </summary>
        int MaxBorrowDurationDays { get; set; }
    }
}
