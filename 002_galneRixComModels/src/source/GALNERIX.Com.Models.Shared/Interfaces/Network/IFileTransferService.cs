/*
 * Declares a contract for moving files to and from a remote host, reached with host, port, user
 * name and password, with separate timeouts for connecting, ordinary operations and fast
 * operations.
 */
namespace galneRix.Com.Models.Interfaces.Network;

public interface IFileTransferService
{
    int ConnectionTimeoutSecs { get; set; }
    bool CreateDestinationFolderIfMissing { get; set; }
    int FastOperationsTimeoutSecs { get; set; }
    string Host { get; set; }
    int OperationsTimeoutSecs { get; set; }
    string Password { get; set; }
    int Port { get; set; }
    string UserName { get; set; }

    void DeleteFile(string remoteFile);
    bool ExistsFile(string remoteFile);
    void MoveFile(string currentFilePath, string newFilePath);
    void ReceiveFile(string remoteFile, string localFile, bool deleteFile = true);
    void SendFile(string localFile, string remoteFolder, string remoteFileName);
}
