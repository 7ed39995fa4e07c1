/*
 * File kinds a file request can name, from image, audio and video to library categories, numbered
 * 0 to 8.
 */
namespace GARVOLIX.Models.Enums
{
    public enum FileRequestFileType
    {
        NotSet = 0,
        Image = 1,
        Audio = 2,
        Video = 3,
        GeneralFile = 4,
        FileSteam = 5,
        LessonLearnt = 6,
        RepairAndMaintenanceLibrary = 7,
        BestKnownMethod = 8
    }
}
