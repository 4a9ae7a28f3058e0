/*
 * Describes an email attachment by file path, raw content and alias. Any of them can be omitted:
 * the defaults are empty path, null content and empty alias.
 */
namespace galneRix.Com.Models.DTO.Network
{
    public class EmailAttachment
    {
        public EmailAttachment(string filePath = "", byte[] fileContent = null, string fileAlias = "")
        {
            this.FilePath = filePath;
            this.FileContent = fileContent;
            this.FileAlias = fileAlias;
        }

        public string FilePath { get; set; }

        public byte[] FileContent { get; set; }

        public string FileAlias { get; set; }
    }
}
