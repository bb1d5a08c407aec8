/*
 * Rename request in which the Required attribute makes validation reject a null, empty or blank
 * FileName.
 */
using System.ComponentModel.DataAnnotations;

namespace BelteLin.RPC.Model.FileService
{
    public class UpdateFileInfoInput
    {
        [Required]
        public string FileName { get; set; }
    }
}
