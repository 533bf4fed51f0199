// Replacement for the outside licensing-API model SeatManagementResult (Unity.Licensing.Genesis.Models):
// the outcome for one seat, as an HTTP-like status code and message.
namespace Unity.Licensing.Genesis.Models
{
    public class SeatManagementResult
    {
        public string SeatId { get; set; }

        public int StatusCode { get; set; }

        public string Message { get; set; }

        public bool IsSuccessStatusCode => StatusCode >= 200 && StatusCode <= 299;
    }
}
