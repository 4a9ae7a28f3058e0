/*
 * SFTP connection settings: host, user credentials and the remote directory to use.
 */
namespace galneRix.Com.Models.DTO.MyGate
{
    public class RemindersServiceSFTPCongifurationDTOOut
    {
        public string Host { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string RemoteDirectory { get; set; }
    }
}
