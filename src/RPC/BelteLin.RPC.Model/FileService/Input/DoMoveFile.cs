/*
 * Move request giving a new sort position and an optional target directory id.
 */
namespace BelteLin.RPC.Model.FileService;

public class MoveFileInput
{
    public int NewSort { get; set; }

    public string? NewDirectoryId { get; set; }
}
