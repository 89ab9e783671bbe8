/*
 * Updates the local installation from FTP and, on other threads, serves a small text protocol to
 * peers on TCP port 8090. Server_Load reads the FTP settings, stops the sync program, indexes the
 * shared folder and starts ListenForPeers. ListenForPeers gives each accepted socket its own
 * listenclient thread and keeps total_clients_connected current. The update button runs
 * eseguiDownloadFtp: agg.dll names the files to stage in a web folder, and scriptServer.dll names
 * the SQL scripts that eseguiScript runs, with their outcomes written back to scriptClient.dll.
 * While clients are connected the update pauses, asks them to close, and myTimer1 resumes it once
 * the count reaches zero.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Ini;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Timers;


namespace AggiornamentoServer
{
	/// <summary>
	/// One instance holds both the update workflow and the peer listener, so the UI thread, the
	/// listener thread, one thread per client and the timer's pool thread all reach the same
	/// fields.
	/// </summary>
	public class Server : System.Windows.Forms.Form
	{
        /// <summary>
        /// Listening socket bound in ListenForPeers; Dispose closes it, which makes the blocking
        /// Accept throw and so ends the listener loop through its catch.
        /// </summary>
        private System.Net.Sockets.Socket serversocket;
        /// <summary>
        /// Most recently accepted client socket; each new Accept overwrites it, and the CHIUDI
        /// notices from eseguiDownloadFtp and myTimer1_Elapsed are sent only on this socket.
        /// </summary>
        private System.Net.Sockets.Socket clientsock = null;
        /// <summary>
        /// Set by a USER command on any connection and read by ServerDownloadingFromClient, so all
        /// sessions share the last value received.
        /// </summary>
        string login_client_machine;

        /// <summary>
        /// Names of the three list files fetched by FTP; despite the extension, each one is read
        /// line by line as text with a StreamReader.
        /// </summary>
        private string fileAgg = "agg.dll";
        private string fileScriptServer = "scriptServer.dll";
        private string fileScriptClient = "scriptClient.dll";
        /// <summary>
        /// Built from the startup folder and ending in a backslash, so file names are appended
        /// directly; pathWeb is the download staging folder and pathScript holds the script lists
        /// and the downloaded scripts.
        /// </summary>
        string path = Application.StartupPath + "\\";
        string pathWeb = Application.StartupPath + "\\web\\";
        string pathScript = Application.StartupPath + "\\script\\";
        
        /// <summary>
        /// Local host name, filled in by the constructor; it is sent in the SERVER greeting and
        /// stored as the owner of every file Populate lists.
        /// </summary>
        string server = "";
        /// <summary>
        /// Live connection count: ListenForPeers raises it and listenclient's finally lowers it,
        /// both with Interlocked because several threads change it; eseguiDownloadFtp and the timer
        /// read it to decide whether the update must wait.
        /// </summary>
        public int total_clients_connected = 0;

        string[] cmdList = null;
        /// <summary>
        /// Name, path and size used by the GETOK exchange; the size must be a decimal integer
        /// because ServerDownloadingFromClient passes it to int.Parse.
        /// </summary>
        string shared_file_name = "";
        string shared_file_path = "";
        string shared_file_size = "";

        /// <summary>
        /// Folder whose files are listed and which bounds every GET and BEGINSEND path; the
        /// constructor sets it to ./, which resolves against the working directory, not the startup
        /// folder.
        /// </summary>
        string local_shared_dir = "";


        /// <summary>
        /// Holds the tokens of the last BEGINSEND command handled by ClientDownloadingFromServer.
        /// </summary>
        string[] DFSCommandList;

        private System.Windows.Forms.Button button1;
        private ProgressBar progressBar1;

        /// <summary>
        /// FTP host for the program files and agg.dll, followed by a separate host for the script
        /// lists and scripts; both hosts use the same user and password, and Server_Load sets all
        /// four values.
        /// </summary>
        private string ftpServerIP = "";
        private string ftpServerScriptIP = "";
        private string ftpUserID = "";
        private string ftpPassword = "";

        /// <summary>
        /// Reader for the script being run, kept as a field so eseguiScript's catch and finally can
        /// close it.
        /// </summary>
        private StreamReader objReader;
        /// <summary>
        /// Set by eseguiScript when a script fails; eseguiDownloadFtp then shows the DBSCRIPT error
        /// and leaves aggiornamentoEffettuato false.
        /// </summary>
        private bool scriptNonEseguito = false;

        /// <summary>
        /// Connection that eseguiScript opens to each script's own database and closes in its
        /// finally.
        /// </summary>
        private SqlConnection tmpConn;
        private System.Windows.Forms.Label labelControl1;
        /// <summary>
        /// Lines written back to scriptClient.dll at the end of the script phase: kept lines for
        /// scripts whose type code matched, plus the OK or KO records added by eseguiScript.
        /// </summary>
        private ArrayList arrText = new ArrayList();
        /// <summary>
        /// Comment text carried into the OK record; it is first taken from the scriptClient.dll or
        /// scriptServer.dll line and then replaced by the first line of the script file before the
        /// script runs.
        /// </summary>
        private string commentoScript="";

        /// <summary>
        /// True once at least one staged file was copied into place or one script ran without
        /// error; together with aggiornamentoEffettuato it selects the success message at the end
        /// of the update.
        /// </summary>
        private bool ciSonoAggiornamenti = false;
        /// <summary>
        /// Fires every 5000 ms while the update waits for clients; as a System.Timers.Timer with no
        /// synchronizing object, its Elapsed handler runs on a pool thread, not the UI thread.
        /// </summary>
        private System.Timers.Timer myTimer1;

        private System.Windows.Forms.Button chiudiBtn;

        /// <summary>
        /// True when the update stopped because clients were connected; in that case the copy and
        /// script phases are skipped and the timer resumes the work later.
        /// </summary>
        private bool ciSonoClientsConnessi = false;
        /// <summary>
        /// True only after agg.dll on disk has the size the FTP server reported for it.
        /// </summary>
        private bool aggScaricatoCorrettamente = false;

        public string y = "";
        public string z = "";
        public string w = "";
        public string k = "";
        public string j = "";

        /// <summary>
        /// Set when the script phase finished with no failing script; once it is true,
        /// myTimer1_Elapsed no longer restarts the update.
        /// </summary>
        private bool aggiornamentoEffettuato=false;

        public string appDataPath = "";
        //ricavo il percorso completo del config.ini ( istanze di SQL server )
        private string PathDelFileIni = Application.StartupPath + "\\config.ini";
        //ricavo l'istanza del server
        public string istanzaServer = "";

        private System.Windows.Forms.Button button2;

		/// <summary>
		/// Index of shared files filled by Populate and searched for SERVER_LISTING requests.
		/// </summary>
		private ClientCollection clientcollection=null;

        private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The timer is created before InitializeComponent, and the SQL instance is read from
		/// config.ini before any database call; if the ini cannot be read, istanzaServer stays
		/// empty and the error has already been shown.
		/// </summary>
		public Server ()
		{
            myTimer1 = new System.Timers.Timer(5000);
			InitializeComponent();
            istanzaServer = ricavaIstanzaServer(PathDelFileIni);
            
            server = Dns.GetHostName();

            local_shared_dir = "./";
            shared_file_path = "./";            

            clientcollection = new ClientCollection();
		}
        /// <summary>
        /// Runs the impostaServerInAggiornamento stored procedure with argument '1' in the servizio
        /// database of the configured instance; eseguiDownloadFtp calls it once agg.dll has been
        /// verified. A failure only shows a message box, so the update carries on.
        /// </summary>
        private void impostaServerInAggiornamento()
        {
            try
            {
                //costruisco la connection string
                string conn = "Data Source=" + istanzaServer + ";Initial Catalog=servizio;User Id=sa;Password=DB_PASSWORD_PLACEHOLDER;";
                SqlConnection myConn = new SqlConnection(conn);
                myConn.Open();
                SqlCommand myCommand = new SqlCommand("exec impostaServerInAggiornamento '1'", myConn);
                myCommand.ExecuteNonQuery();
                myConn.Close();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }
        /// <summary>
        /// Deletes every row of the aggiornamento table in the servizio database. eseguiDownloadFtp
        /// calls it on the script-phase failure returns, in its outer catch and at the normal end,
        /// but not when it stops to wait for connected clients.
        /// </summary>
        private void aggiornamentoTerminato()
        {
            try
            {
                //costruisco la connection string
                string conn = "Data Source=" + istanzaServer + ";Initial Catalog=servizio;User Id=sa;Password=DB_PASSWORD_PLACEHOLDER;";
                SqlConnection myConn = new SqlConnection(conn);
                myConn.Open();
                SqlCommand myCommand = new SqlCommand("delete from aggiornamento", myConn);
                myCommand.ExecuteNonQuery();
                myConn.Close();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// PopulateServer_MyFiles() Just grabs all the files in the shared directory
        /// and adds them to this server's client collection
        /// </summary>
        private void PopulateServer_MyFiles()
        {
            // Only top-level files of the shared folder are listed; a missing folder makes
            // GetFiles throw to the caller.
            string[] mCList = Directory.GetFiles (local_shared_dir);
            Populate(mCList);
        }

        /// <summary>
        /// Adds one ClientInfo per path, owned by the local host name, holding the file's name, its
        /// length in bytes as text and its full path; for example, ./a.txt of 120 bytes becomes
        /// a.txt, "120" and its absolute path.
        /// </summary>
        private void Populate(string[] mCList)
        {
            for (int i = 0;i<mCList.Length;i++)
            {
                FileInfo fi = new FileInfo(mCList[i]);
                string[] str = new string[3];
                str[0] = fi.Name;
                str[1] = fi.Length.ToString();
                str[2] = fi.FullName;

                ClientInfo clinfo = new ClientInfo();
                clinfo.username = server;
                clinfo.password = "";		// not used when serving from Myself
                clinfo.sharedfileName = str[0];
                clinfo.sharedfilesPath = str[2];
                clinfo.sharedfilesSize = str[1];

                clientcollection.AddClient(clinfo);
            }
        }

        private void ShareClientFiles()
        {
            for (int i = 0; i<clientcollection.Count;i++)
            {		
            ClientInfo clinfo = (ClientInfo) clientcollection.GetAt(i);
            string [] str = new string[4];
            str[0] = clinfo.sharedfileName;
            str[1] = clinfo.sharedfilesSize;
            str[2] = clinfo.sharedfilesPath;
            str[3] = clinfo.username;
            }
        }

        /// <summary>
        /// Ok. We can Call this function in its own thread and it will silently run waiting
        /// for clients to connect.
        /// </summary>
        public void ListenForPeers()
        {
            // Runs on the thread Server_Load starts and blocks in Accept for good. It ends only
            // when an exception escapes, such as the one Accept throws once Dispose closes
            // serversocket, and every exception ends it without a message.
            try
            {
                serversocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                serversocket.Blocking = true;
                IPHostEntry iphe =Dns.Resolve(server);
                // All interfaces: where the host name resolves to a loopback address (Linux), the
                // clients of the LAN still reach the server.
                IPEndPoint iep = new IPEndPoint(IPAddress.Any,8090);
                serversocket.Bind(iep);
                serversocket.Listen(-1);
            
                while (true)
                {
                    // Accept blocks until a peer connects; the returned socket replaces
                    // clientsock, which later receives the CHIUDI notices.
                    clientsock=serversocket.Accept();
                
                    if (clientsock.Connected)
                    {
	                    // The count is raised before the thread starts, so it already includes
	                    // this client when eseguiDownloadFtp or the timer reads it; listenclient's
	                    // finally lowers it again.
	                    Interlocked.Increment(ref total_clients_connected);
	                    Thread clientthread = new Thread(new ParameterizedThreadStart(listenclient));
	                    // Background threads do not keep the process alive after the window
	                    // closes.
	                    clientthread.IsBackground = true;
	                    // The accepted socket is passed as the thread argument, so each thread
	                    // keeps its own socket even after clientsock is overwritten by the next
	                    // Accept.
	                    clientthread.Start(clientsock);
	                }
                }
            }catch(SocketException)
            {
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Client Listener
        /// </summary>
        private void listenclient(object sock)
        {
            // Each session starts with an unsolicited SERVER <hostname> greeting, then reads one
            // command per Receive. Any exception, including the one from a command with too few
            // tokens, ends the session through the catch, and the finally always lowers the
            // connection count.
            Socket msgsock = (Socket)sock;
            
            string server_msg = server;
            // Encoded as ASCII, so any non-ASCII character in the host name is sent as a question
            // mark.
            byte []send_reply = Encoding.ASCII.GetBytes ("SERVER " + server_msg);
            msgsock.Send (send_reply,send_reply.Length,SocketFlags.None);

            try
            {
                // msgsock is never set to null inside the loop, so the loop ends only through
                // break or an exception.
                while (msgsock != null)
                {                   
                    server_msg = "";

	                // The loop treats whatever a single Receive returns, up to 32767 bytes, as one
	                // whole command; a count of 0 means the peer closed the connection.
	                byte[] received_data = new byte[32767];
                    int count = msgsock.Receive (received_data,received_data.Length,SocketFlags.None);
                    if (count == 0)
                        break;

	                string client_str_msg = Encoding.ASCII.GetString (received_data);
                    // The whole buffer is decoded, so the string is cut to count characters to
                    // drop the trailing zero bytes of the unused part.
                    client_str_msg = client_str_msg.Substring(0, count);

                    string msg = client_str_msg;
                    cmdList = null;
                    // Tokens are split on single spaces, and the first token selects the command.
                    cmdList = msg.Split (' ');
                    
                    
                    string cmd = cmdList[0];
                    send_reply = null;
                    send_reply = new byte[32767];	// RESET return byte buffer	

                    string filename_to_get = "";
                    
                    // USER needs four tokens: user name, client machine and client version after
                    // the command. Only the machine is kept, in login_client_machine.
                    if (cmd.Equals("USER"))
                    {
                        login_client_machine = cmdList[2];
                        string versionClient = cmdList[3];
                        
                        string username = cmdList[1];
                    }
                    else if (cmd.Equals("GET"))
                    {                        
                        // The file name is every token between the command and the last token, so
                        // names may contain spaces: GET my file.txt 7 gives tokens GET, my,
                        // file.txt, 7 and the name my file.txt. A GET with only two tokens yields
                        // an empty name.
                        for (int i = 1; i<cmdList.Length-1;i++)
                        {
                            filename_to_get = filename_to_get + " " + cmdList[i];
                        }
                        filename_to_get = filename_to_get.Trim();
                        // A relative name resolves against the working directory.
                        FileInfo fi = new FileInfo(filename_to_get);

                        // GETOK is sent only for an existing file whose full path lies inside the
                        // shared folder; everything else, including a path that leaves the folder
                        // through .., gets GETOK_FAILED.
                        if (fi.Exists && percorsoNellaCartellaCondivisa(fi.FullName))
                            server_msg = "GETOK ";
                        else
                            server_msg = "GETOK_FAILED ";

                        send_reply = Encoding.ASCII.GetBytes (server_msg);
                        msgsock.Send (send_reply,send_reply.Length,SocketFlags.None);
                    }
                    else if (cmd.Equals("LISTING"))
                    {
                        // LISTING messages go to PopulateList, and no reply is sent.
                        PopulateList(client_str_msg);
                    }
                    else if (cmd.Equals("SERVER_LISTING"))
                    {
                        send_reply = new byte[32767];	// RESET return byte buffer	                        
                        

                        // The reply is a LISTING header line followed by one name,size,path,owner
                        // record per match from SearchDatabase; with no match, only the header is
                        // sent. Only the first token after the command is used as the pattern.
                        server_msg = "LISTING \r\n";

                        filename_to_get = cmdList[1];


                        server_msg = server_msg + SearchDatabase(filename_to_get);
                        
                        send_reply = Encoding.ASCII.GetBytes (server_msg);
                        msgsock.Send (send_reply,send_reply.Length,SocketFlags.None);
                    }
                    else if (cmd.Equals("NOOP"))
                    {
                        // NOOP is a keep-alive: nothing is sent, and the loop waits for the next
                        // command.
                        continue;
                    }
                    else if (cmd.Equals("CLIENT_DISCONNECTING"))
                    {
                        // The peer is told CLIENT_CLOSE before the loop ends; the finally then
                        // lowers the count.
                        server_msg = "CLIENT_CLOSE";
                        send_reply = Encoding.ASCII.GetBytes(server_msg);
                        msgsock.Send (send_reply,send_reply.Length,SocketFlags.None);
                        break;
                    }
                    else if (cmd.Equals("FILEOK"))
                    {
                        server_msg = "NOOP ";
                        send_reply = Encoding.ASCII.GetBytes(server_msg);
                        msgsock.Send (send_reply,send_reply.Length,SocketFlags.None);
                    }
                    else if (cmd.Equals("GETOK"))
                    {

                        // The client's GETOK is answered with BEGINSEND plus the stored path and
                        // size, and then this same socket switches to receiving the file bytes.
                        server_msg = "BEGINSEND " + shared_file_path + " " + shared_file_size;
                        send_reply = new byte[1024];

                        send_reply = Encoding.ASCII.GetBytes(server_msg);

                        msgsock.Send (send_reply,send_reply.Length,SocketFlags.None);

                        ServerDownloadingFromClient (msgsock);
                    }
                    else if (cmd.Equals("BEGINSEND"))
                    {
                        // A BEGINSEND from the client asks this server to stream a file; the
                        // middle tokens carry the path, as in GET.
                        ClientDownloadingFromServer (cmdList,msgsock);
                    }
                }
            }
            catch (Exception behit)
            {
                // Errors end the session and are only written to the console.
                Console.WriteLine(behit.Message);
            }
            finally
            {
                // however the client leaves, it is no longer connected
                Interlocked.Decrement(ref total_clients_connected);
            }
        }

        /// <summary>
        /// Splits on \n and skips the first piece, the LISTING header, and the last piece, the text
        /// after the final newline. Every other record loses its last character, the \r, and is
        /// split on commas; an empty record makes Substring throw.
        /// </summary>
        private void PopulateList(string servermessage)
        {
            string client_str_msg = servermessage;
            char []sep = {'\n'};
            string [] record_split = client_str_msg.Split (sep);

            for (int i = 1;i<record_split.Length-1;i++)
            {
                record_split[i] = record_split[i].Substring(0, record_split[i].Length-1);	// Remove \r

                string server_message = record_split[i];
                sep = new char [1]{','};
                string []data = server_message.Split (sep);
            }
        }

        /// <summary>
        /// Receives shared_file_size bytes from the socket into local_shared_dir\shared_file_name,
        /// replacing any file of that name, and then answers FILEOK. The size is parsed before the
        /// try, so a non-numeric size throws to listenclient and ends that session.
        /// </summary>
        private void ServerDownloadingFromClient (Socket s)
        {
            int bytessent = 1;
            Socket sock = s;

            string progvalue = "";
            string [] str = new string[5];
            
            
            // Reinitialize File Pointer with Total Bytes
            FileStream fs = new FileStream (local_shared_dir + "\\" + shared_file_name,FileMode.Create,FileAccess.Write);
            
            NetworkStream ns = new NetworkStream (sock);
            
            long fileSize = int.Parse (shared_file_size);
            long bytessofar = 0;

            str[0] = shared_file_name;
            str[1] = fileSize.ToString ();
            str[2] = "0";
            str[3] = "";
            str[4] = login_client_machine;

            try
            {
                
                // Reads up to 1024 bytes at a time until the declared size is reached; with a size
                // of 0 nothing is read and FILEOK is sent at once. For example, 2500 bytes arrive
                // as reads of 1024, 1024 and 452 when the stream delivers full chunks.
                while (bytessofar < fileSize)
                {
                    
                    byte [] bytes = new byte [1024];
                    int in_read = ns.Read (bytes,0,bytes.Length);
                    fs.Write (bytes,0,in_read);

                    bytessofar += in_read;
                    // Percentage of the declared size, truncated: 512 of 2048 bytes gives 25, and
                    // 1000 of 3000 gives 33.
                    int percent = (int) (((double)bytessofar/(double)fileSize)*100);
                    progvalue = percent.ToString()+"%";
                }
                
                // The file is closed before FILEOK goes out, so when the peer receives it the file
                // is complete on disk.
                fs.Close();

            // Send ok
            string return_type = "FILEOK";
            byte []rtype = new byte[1024];

            rtype = new byte[1024];
            rtype = Encoding.ASCII.GetBytes (return_type);
            sock.Send (rtype,rtype.Length,SocketFlags.None);
            
            }
            catch (Exception)
            {
            }        
        }

        /// <summary>
        /// Streams a local file to the peer in 1024-byte chunks. The path comes from the BEGINSEND
        /// tokens as in GET, and a path that resolves outside the shared folder ends the method
        /// with nothing sent. Errors such as a missing file are swallowed, and the session stays
        /// open.
        /// </summary>
        private void ClientDownloadingFromServer (string [] cmdList,Socket s)
        {
            this.DFSCommandList = cmdList;
            
            
            int bytessent = 1;
            Socket sock = s;

            string file_path="";
            string progvalue="";

            for (int i = 1; i<DFSCommandList.Length-1;i++)
            {
                file_path = file_path + " " + DFSCommandList[i];
            }
            file_path = file_path.Trim ();



            
            try
            {
                // FileInfo resolves a relative path against the working directory, and that full
                // form is what both the folder check and the open use.
                FileInfo fi= new FileInfo (file_path);            

                if (!percorsoNellaCartellaCondivisa(fi.FullName))
                    return;

                file_path = fi.FullName;

                long fileSize = fi.Length;
                long bytessofar = 0;

                int bytesread = 0;
                byte[] bytestoread = new byte [1024];
                FileStream fs = new FileStream (file_path,FileMode.Open,FileAccess.Read);	// Open Filestream
                    
                NetworkStream ns = new NetworkStream (sock);
                // The loop stops once fileSize bytes have been read, so a file that grows while
                // being sent is cut at the length read here.
                while (bytessofar < fileSize && ns.CanWrite)
                {					
                    bytesread = fs.Read (bytestoread,0,bytestoread.Length);
                    ns.Write (bytestoread,0,bytesread);				
                    bytessofar = bytessofar + bytesread;
                }
                // Flush pushes any buffered bytes out before the command loop resumes reading on
                // the same socket.
                fs.Close();
                ns.Flush();
            
                }
            catch (Exception)
            {
            }            
        }

        /// <summary>
        /// Tells whether a path lies inside local_shared_dir. Both sides are made absolute, which
        /// also collapses .. segments, and the base gets a trailing separator so that a sibling
        /// such as /data/shared2 is not accepted for /data/shared. The test ignores case, and an
        /// empty folder setting means the working directory.
        /// </summary>
        private bool percorsoNellaCartellaCondivisa(string percorso)
        {
            string cartellaBase = Path.GetFullPath(string.IsNullOrEmpty(local_shared_dir) ? "." : local_shared_dir);
            if (!cartellaBase.EndsWith(Path.DirectorySeparatorChar.ToString()))
                cartellaBase += Path.DirectorySeparatorChar;
            string completo = Path.GetFullPath(percorso);
            return completo.StartsWith(cartellaBase, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Builds one name,size,path,owner line ending in \r\n for each ClientInfo that
        /// clientcollection.SearchFiles returns; an empty result gives an empty string.
        /// </summary>
        private string SearchDatabase (string pattern)
        {
            string s_pattern = "";
            ArrayList arl = clientcollection.SearchFiles(pattern);
            for (int ic = 0; ic<arl.Count;ic++)
            {
                ClientInfo clinfo = (ClientInfo) arl[ic];

                s_pattern = s_pattern + clinfo.sharedfileName + ",";
                s_pattern = s_pattern + clinfo.sharedfilesSize + ",";
                s_pattern = s_pattern + clinfo.sharedfilesPath + ",";
                s_pattern = s_pattern + clinfo.username + "\r\n";
            }
            return s_pattern;
        }

        /// <summary>
        /// The whole update runs on the UI thread, started by the button or by the timer through
        /// Invoke. It fetches and size-checks agg.dll, flags the server as updating and stages the
        /// files agg.dll lists. If clients are connected it hands over to myTimer1. Otherwise it
        /// copies the staged files into place, fetches scriptServer.dll, runs the scripts against
        /// scriptClient.dll, rewrites scriptClient.dll and launches the client-update generator.
        /// Any exception that escapes is shown, clears the update flag and removes the staging
        /// folder.
        /// </summary>
        public void eseguiDownloadFtp()
        {
			ciSonoAggiornamenti = false;
            ////////////////////////////
            //ELIMINO LA CARTELLA web
            DirectoryInfo di;
            // The staging folder is removed recursively so that no file from an earlier run can be
            // copied into place later.
            if (Directory.Exists(pathWeb))
            {
                di = new DirectoryInfo(pathWeb);
                di.Delete(true);
            }
            
            /////////////////////////////
            //ELIMINO IL FILE agg.dll
            if (File.Exists(pathWeb + "agg.dll"))
            {
                File.Delete(pathWeb + "agg.dll");
            }
            /////////////////////////////
            //CREO LA CARTELLA web
            if(!Directory.Exists(pathWeb))
            {
	    		di = Directory.CreateDirectory(pathWeb);
            }
            //////////////////////////////
            
            try
            {
                // Both buttons stay disabled until one of the exits below enables them again.
                chiudiBtn.Enabled = false;
                button2.Enabled = false;

                //////////////////////////
                //FTP AGG.DLL
                long totalBytesAgg = GetFileSize(fileAgg);
                // The FTP SIZE reply fetched just above is the reference for the download check.
                // GetFileSize returns 0 after showing an error, and that 0 then becomes the
                // expected size.
                FtpWebRequest requestAgg = (FtpWebRequest)WebRequest.Create(new System.Uri("ftp://" + ftpServerIP + "/" + fileAgg));
                requestAgg.Method = WebRequestMethods.Ftp.DownloadFile;

                requestAgg.UseBinary = true;
                requestAgg.Credentials = new NetworkCredential(ftpUserID, ftpPassword);
                FtpWebResponse responseAgg = (FtpWebResponse)requestAgg.GetResponse();
                Stream responseStreamAgg = responseAgg.GetResponseStream();
                // FileMode.Create replaces any agg.dll left in the staging folder.
                FileStream newFileAgg = new FileStream(pathWeb + fileAgg, FileMode.Create);
                try
                {
                    long size = responseAgg.ContentLength;
                    int bufferSizeAgg = 2048;
                    byte[] bufferAgg = new byte[bufferSizeAgg];

                    int readAgg = responseStreamAgg.Read(bufferAgg, 0, bufferSizeAgg);

                    labelControl1.Visible = true;
                    progressBar1.Minimum = 0;
                    // Convert.ToInt32 throws an OverflowException for sizes above Int32.MaxValue;
                    // that exception reaches the outer catch and aborts the update.
                    progressBar1.Maximum = System.Convert.ToInt32(totalBytesAgg);
                    labelControl1.Text = "Connessione al Server...";
                    this.Refresh();

                    while (readAgg > 0)
                    {
                        progressBar1.Increment(readAgg);
                        newFileAgg.Write(bufferAgg, 0, readAgg);
                        readAgg = responseStreamAgg.Read(bufferAgg, 0, bufferSizeAgg);
                    }

                    responseStreamAgg.Close();
                    newFileAgg.Close();
                    responseAgg.Close();
                }
                catch (Exception e)
                {
                    // A failed read still closes the stream, the file and the response; the size
                    // check below decides whether to retry.
                    responseStreamAgg.Close();
                    newFileAgg.Close();
                    responseAgg.Close();
                }
                // Minimum and Maximum go back to 0 after each download, so the next download
                // starts with an empty bar.
                progressBar1.Minimum = 0;
                progressBar1.Maximum = 0;

                FileInfo fAgg = new FileInfo(pathWeb + fileAgg);
                // If the written file does not match the reported size, the download is repeated
                // exactly once from the start; for example, a 40000-byte agg.dll that stopped at
                // 32768 bytes is fetched again in full.
                if (!fAgg.Length.Equals(System.Convert.ToInt32(totalBytesAgg)))
                {
                    // rifaccio
                    if (File.Exists(pathWeb + "agg.dll"))
                    {
                        File.Delete(pathWeb + "agg.dll");
                    }
                    FtpWebRequest requestAgg2 = (FtpWebRequest)WebRequest.Create(new System.Uri("ftp://" + ftpServerIP + "/" + fileAgg));
                    requestAgg2.Method = WebRequestMethods.Ftp.DownloadFile;

                    requestAgg2.UseBinary = true;
                    requestAgg2.Credentials = new NetworkCredential(ftpUserID, ftpPassword);
                    FtpWebResponse responseAgg2 = (FtpWebResponse)requestAgg2.GetResponse();
                    Stream responseStreamAgg2 = responseAgg2.GetResponseStream();
                    FileStream newFileAgg2 = new FileStream(pathWeb + fileAgg, FileMode.Create);
                    try
                    {
                        long size = responseAgg2.ContentLength;
                        int bufferSizeAgg2 = 2048;
                        byte[] bufferAgg2 = new byte[bufferSizeAgg2];

                        int readAgg2 = responseStreamAgg2.Read(bufferAgg2, 0, bufferSizeAgg2);
                        progressBar1.Minimum = 0;
                        progressBar1.Maximum = System.Convert.ToInt32(totalBytesAgg);
                        labelControl1.Text = "Download FILE di aggiornamento software...";
                        this.Refresh();

                        while (readAgg2 > 0)
                        {
                            progressBar1.Increment(readAgg2);
                            newFileAgg2.Write(bufferAgg2, 0, readAgg2);
                            readAgg2 = responseStreamAgg2.Read(bufferAgg2, 0, bufferSizeAgg2);
                        }

                        responseStreamAgg2.Close();
                        newFileAgg2.Close();
                        responseAgg2.Close();
                        progressBar1.Minimum = 0;
                        progressBar1.Maximum = 0;
                    }
                    catch (Exception e)
                    {
                        responseStreamAgg2.Close();
                        newFileAgg2.Close();
                        responseAgg2.Close();
                    }
                }
                else
                {
                    // Set here when the first attempt already had the right size; after a retry,
                    // the check below decides.
                    aggScaricatoCorrettamente = true;
                }

                // controllo se ancora non è stato scaricato correttamente
                fAgg.Refresh();
                // After the single retry, a size mismatch is final: the staging folder is deleted
                // and the method returns before the server is flagged as updating.
                if (!fAgg.Length.Equals(System.Convert.ToInt32(totalBytesAgg)))
                {
                    MessageBox.Show("Impossibile effettuare l'Aggiornamento a causa di problemi di connessione con il Server Remoto! Si prega di contattare l'Assistenza del servizio!", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    
                    ////////////////////////////
                    //ELIMINO LA CARTELLA web
                    DirectoryInfo di2 = new DirectoryInfo(pathWeb);
                    di2.Delete(true);
                    
                    aggScaricatoCorrettamente = false;
                    aggiornamentoEffettuato = false;
                    chiudiBtn.Enabled = true;
                    button2.Enabled = true;
                    return;
                }
                else
                {
                    aggScaricatoCorrettamente = true;
                }

                // in questa posizione del codice so che il file agg.dll è stato scaricato correttamente
                if (aggScaricatoCorrettamente)
                {
                    /* analisi del file agg.dll */
                    // metto il server in AGGIORNAMENTO
                    impostaServerInAggiornamento();
                    
                    int inizioPerd = 0;
                    int inizioSpDx = 0;

                    string dataAggiornamento1 = "";

                    string oraAggiornamento1 = "";

                    labelControl1.Text = "Download degli Aggiornamenti in corso...";
                    this.Refresh();

                    string sLine = "";

                    #region leggo nomi dei file di aggiornamento in agg.dll
                    // Each agg.dll line holds a 10-character date, two more space-separated tokens
                    // and then the file name, which may contain spaces: a line D X Y my file.dll
                    // gives date D and name my file.dll. The date is parsed with
                    // Convert.ToDateTime, so its format follows the current culture, and a
                    // malformed line throws to the outer catch.
                    using (StreamReader readerAgg = new StreamReader(pathWeb + fileAgg))
                    {
                        while ((sLine = readerAgg.ReadLine()) != null)
                        {
                            // leggo la data di aggiornamento su agg.dll
                            dataAggiornamento1 = sLine.Substring(0, 10);

                            inizioPerd = sLine.IndexOf(" ");
                            sLine = sLine.Remove(0, inizioPerd + 1);

                            inizioSpDx = sLine.IndexOf(" ");

                            DateTime d1 = System.Convert.ToDateTime(dataAggiornamento1);

                            sLine = sLine.Remove(0, inizioSpDx + 1);

                            inizioPerd = sLine.IndexOf(" ");
                            sLine = sLine.Remove(0, inizioPerd + 1);


                            labelControl1.Text = "Download del file " + sLine;
                            this.Refresh();


                            // controllo se il file esiste. Se esiste controllo la data di ultima modifica.
                            // se questa non corrisponde scarico e metto in pathWeb. Se non esiste metto in pathWeb.
                            if (File.Exists(path + "\\" + sLine))
                            {
                                //uso fileinfo
                                FileInfo fi = new FileInfo(sLine);
                                // The local time goes through its string form, which in the
                                // default format keeps whole seconds only, before the comparison.
                                // A result above 0 means the listed date is later than the local
                                // file, so the file is fetched.
                                DateTime d22 = System.Convert.ToDateTime(fi.LastWriteTime.ToString());
                                int result = DateTime.Compare(d1, d22);

                                if (result > 0)
                                {
                                    // solo se non è agg.dll o Aggiornamento
                                    if (!sLine.Equals("agg.dll") && !sLine.Equals("AggiornamentoServer.exe") )
                                    {
                                        // agg.dll and AggiornamentoServer.exe are never downloaded
                                        // here. With any client connected, the update stops at the
                                        // first file that needs fetching: CHIUDI is sent on
                                        // clientsock, the timer starts and the loop is left, so
                                        // later lines of agg.dll are not checked in this run and
                                        // the copy and script phases are skipped.
                                        if (total_clients_connected != 0)
                                        {
                                            // CHIUDI
                                            ciSonoClientsConnessi = true;
                                            
                                            // The notice goes to one socket, the latest accepted,
                                            // even when several clients are connected; the timer
                                            // repeats it on every tick until the count reaches 0.
                                            Socket msgsock2 = clientsock;
                                            byte[] send_reply2 = Encoding.ASCII.GetBytes("CHIUDI");
                                            msgsock2.Send(send_reply2, send_reply2.Length, SocketFlags.None);

                                            // Starting before the handler is attached does no
                                            // harm, because the first tick comes 5 seconds later.
                                            // Removing the handler before adding it keeps a single
                                            // Elapsed handler however often the update is
                                            // interrupted.
                                            myTimer1.Start();
                                            // evento start
                                            myTimer1.Elapsed -= new ElapsedEventHandler(myTimer1_Elapsed);
                                            myTimer1.Elapsed += new ElapsedEventHandler(myTimer1_Elapsed);

                                            break;
                                        }
                                        else
                                        {
                                            //esegui aggiornamento perchè non ho clients connessi

                                            ciSonoClientsConnessi = false;
                                        }

                                        // Same download pattern as agg.dll but with no size check
                                        // or retry; the file goes into the staging folder under
                                        // its listed name.
                                        long totalBytes = GetFileSize(sLine);
                                        FtpWebRequest request = (FtpWebRequest)WebRequest.Create(new System.Uri("ftp://" + ftpServerIP + "/" + sLine));
                                        request.Method = WebRequestMethods.Ftp.DownloadFile;

                                        request.UseBinary = true;
                                        request.Credentials = new NetworkCredential(ftpUserID, ftpPassword);
                                        FtpWebResponse response = (FtpWebResponse)request.GetResponse();
                                        Stream responseStream = response.GetResponseStream();
                                        FileStream newFile = new FileStream(pathWeb + sLine, FileMode.Create);
                                        try
                                        {
                                            long size = response.ContentLength;
                                            int bufferSize = 2048;
                                            byte[] buffer = new byte[bufferSize];

                                            int read = responseStream.Read(buffer, 0, bufferSize);

                                            progressBar1.Minimum = 0;
                                            progressBar1.Maximum = System.Convert.ToInt32(totalBytes);

                                            while (read > 0)
                                            {
                                                progressBar1.Increment(read);
                                                newFile.Write(buffer, 0, read);
                                                read = responseStream.Read(buffer, 0, bufferSize);
                                            }

                                            responseStream.Close();
                                            newFile.Close();
                                            response.Close();

                                            progressBar1.Minimum = 0;
                                            progressBar1.Maximum = 0;
                                        }
                                        catch (Exception e)
                                        {
                                            responseStream.Close();
                                            newFile.Close();
                                            response.Close();
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // solo se non è agg.dll
                                if (!sLine.Equals("agg.dll") && !sLine.Equals("AggiornamentoServer.exe"))
                                {
                                    
                                    // Files missing locally follow the same skip list and the same
                                    // stop-and-wait rule for connected clients as outdated ones.
                                    if (total_clients_connected != 0)
                                    {
                                        // CHIUDI
                                        ciSonoClientsConnessi = true;

                                        Socket msgsock2 = clientsock;
                                        byte[] send_reply2 = Encoding.ASCII.GetBytes("CHIUDI");
                                        msgsock2.Send(send_reply2, send_reply2.Length, SocketFlags.None);

                                        myTimer1.Start();
                                        // evento start
                                        myTimer1.Elapsed -= new ElapsedEventHandler(myTimer1_Elapsed);
                                        myTimer1.Elapsed += new ElapsedEventHandler(myTimer1_Elapsed);

                                        break;
                                    }
                                    else
                                    {
                                        //esegui aggiornamento perchè non ho clients connessi

                                        ciSonoClientsConnessi = false;
                                    }

                                    long totalBytes = GetFileSize(sLine);
                                    FtpWebRequest request = (FtpWebRequest)WebRequest.Create(new System.Uri("ftp://" + ftpServerIP + "/" + sLine));
                                    request.Method = WebRequestMethods.Ftp.DownloadFile;

                                    request.UseBinary = true;
                                    request.Credentials = new NetworkCredential(ftpUserID, ftpPassword);
                                    FtpWebResponse response = (FtpWebResponse)request.GetResponse();
                                    Stream responseStream = response.GetResponseStream();
                                    FileStream newFile = new FileStream(pathWeb + sLine, FileMode.Create);
                                    try
                                    {
                                        long size = response.ContentLength;
                                        int bufferSize = 2048;
                                        byte[] buffer = new byte[bufferSize];

                                        int read = responseStream.Read(buffer, 0, bufferSize);
                                        progressBar1.Minimum = 0;
                                        progressBar1.Maximum = System.Convert.ToInt32(totalBytes);

                                        while (read > 0)
                                        {
                                            progressBar1.Increment(read);
                                            newFile.Write(buffer, 0, read);
                                            read = responseStream.Read(buffer, 0, bufferSize);
                                        }

                                        responseStream.Close();
                                        newFile.Close();
                                        response.Close();

                                        progressBar1.Minimum = 0;
                                        progressBar1.Maximum = 0;
                                    }
                                    catch (Exception e)
                                    {
                                        responseStream.Close();
                                        newFile.Close();
                                        response.Close();
                                    }
                                }
                            }
                            //////////////////////////////////////////////////
                        }
                    }//fine while
                    #endregion

                    // se non ci sono clients connessi eseguo questo codice
                    if (ciSonoClientsConnessi == false)
                    {
                        // provo a spostare tutti i files scaricati nella cartella principale
                        int inizioPerd2 = 0;

                        string dataAggiornamento2 = "";

                        string oraAggiornamento2 = "";

                        string nomeFile2 = "";

                        int numFile = 0;

                        int numFileScaricati = 0;


                        // The copy reads ./web and writes to ./, relative to the working
                        // directory, while the downloads went to pathWeb under the startup folder;
                        // the two match only when the process runs from its startup folder. Every
                        // staged file except agg.dll and Aggiornamento.exe overwrites the file of
                        // the same name.
                        System.IO.DirectoryInfo di2 = new System.IO.DirectoryInfo("./web");
                        System.IO.FileInfo[] rgFiles = di2.GetFiles();

                        foreach (System.IO.FileInfo fi2 in rgFiles)
                        {
                            // solo se non è agg.dll o Aggiornamento.exe
                            if (!fi2.Name.Equals("agg.dll") && !fi2.Name.Equals("Aggiornamento.exe"))
                            {
                                string s1 = "./web\\\\" + fi2.Name;
                                string s2 = "./" + fi2.Name;


                                FileInfo file = new FileInfo(s1);
                                // CopyTo with overwrite replaces the existing program file; a file
                                // that a running process holds open makes this throw into the
                                // outer catch.
                                file.CopyTo(s2, true);
                                ciSonoAggiornamenti = true;
                            }
                        }

                        progressBar1.Minimum = 0;
                        progressBar1.Maximum = 0;

                        ////////////////////////////
                        //ELIMINO LA CARTELLA web
                        DirectoryInfo di3 = new DirectoryInfo(pathWeb);
                        // The staging folder is removed only after every copy succeeded; a failed
                        // copy throws to the outer catch, which removes the folder there.
                        di3.Delete(true);

                        //////////////////////////////
                        //ELIMINO LO SCRIPT
                        if (File.Exists(pathScript + fileScriptServer))
                        {
                            File.Delete(pathScript + fileScriptServer);
                        }
                        //////////////////////////////
                        //CREO LA CARTELLA SCRIPT
                        if (!Directory.Exists(pathScript))
                        {
                            DirectoryInfo di22 = Directory.CreateDirectory(pathScript);
                        }
                        //////////////////////////////

                        //FTP scriptServer.dll
                        long totalBytesTxt = GetFileSizeScript(fileScriptServer);
                        // The script list comes from the script FTP host and gets the same
                        // single-retry size check as agg.dll, but a final mismatch here clears the
                        // update flag and ends the update before any script runs.
                        FtpWebRequest requestTxt = (FtpWebRequest)WebRequest.Create(new System.Uri("ftp://" + ftpServerScriptIP + "/" + fileScriptServer));
                        requestTxt.Method = WebRequestMethods.Ftp.DownloadFile;

                        requestTxt.UseBinary = true;
                        requestTxt.Credentials = new NetworkCredential(ftpUserID, ftpPassword);
                        FtpWebResponse responseTxt = (FtpWebResponse)requestTxt.GetResponse();
                        Stream responseStreamTxt = responseTxt.GetResponseStream();
                        FileStream newFileTxt = new FileStream(pathScript + fileScriptServer, FileMode.Create);
                        try
                        {
                            long size = responseTxt.ContentLength;
                            int bufferSizeTxt = 2048;
                            byte[] bufferTxt = new byte[bufferSizeTxt];

                            int readTxt = responseStreamTxt.Read(bufferTxt, 0, bufferSizeTxt);

                            progressBar1.Minimum = 0;
                            progressBar1.Maximum = System.Convert.ToInt32(totalBytesTxt);
                            labelControl1.Text = "Aggiornamento Database in corso...";
                            this.Refresh();

                            while (readTxt > 0)
                            {
                                progressBar1.Increment(readTxt);
                                newFileTxt.Write(bufferTxt, 0, readTxt);
                                readTxt = responseStreamTxt.Read(bufferTxt, 0, bufferSizeTxt);
                            }

                            responseStreamTxt.Close();
                            newFileTxt.Close();
                            responseTxt.Close();

                            progressBar1.Minimum = 0;
                            progressBar1.Maximum = 0;
                        }
                        catch (Exception e)
                        {
                            responseStreamTxt.Close();
                            newFileTxt.Close();
                            responseTxt.Close();
                        }
                        
                        FileInfo fTxt = new FileInfo(pathScript + fileScriptServer);
                        // Both sides are long, so the comparison is exact; a failed SIZE request
                        // makes 0 the expected length.
                        if (!fTxt.Length.Equals(totalBytesTxt))
                        {
                            if (File.Exists(pathScript + fileScriptServer))
                            {
                                File.Delete(pathScript + fileScriptServer);
                            }
                            FtpWebRequest requestTxt2 = (FtpWebRequest)WebRequest.Create(new System.Uri("ftp://" + ftpServerScriptIP + "/" + fileScriptServer));
                            requestTxt2.Method = WebRequestMethods.Ftp.DownloadFile;

                            requestTxt2.UseBinary = true;
                            requestTxt2.Credentials = new NetworkCredential(ftpUserID, ftpPassword);
                            FtpWebResponse responseTxt2 = (FtpWebResponse)requestTxt2.GetResponse();
                            Stream responseStreamTxt2 = responseTxt2.GetResponseStream();
                            FileStream newFileTxt2 = new FileStream(pathScript + fileScriptServer, FileMode.Create);
                            try
                            {
                                long size = responseTxt2.ContentLength;
                                int bufferSizeTxt2 = 2048;
                                byte[] bufferTxt2 = new byte[bufferSizeTxt2];

                                int readTxt2 = responseStreamTxt2.Read(bufferTxt2, 0, bufferSizeTxt2);

                                progressBar1.Minimum = 0;
                                progressBar1.Maximum = System.Convert.ToInt32(totalBytesTxt);
                                labelControl1.Text = "Download degli aggiornamenti del Database in corso...";
                                this.Refresh();

                                while (readTxt2 > 0)
                                {
                                    newFileTxt2.Write(bufferTxt2, 0, readTxt2);
                                    readTxt2 = responseStreamTxt2.Read(bufferTxt2, 0, bufferSizeTxt2);
                                }

                                responseStreamTxt2.Close();
                                newFileTxt2.Close();
                                responseTxt2.Close();

                                progressBar1.Minimum = 0;
                                progressBar1.Maximum = 0;
                            }
                            catch (Exception e)
                            {
                                responseStreamTxt2.Close();
                                newFileTxt2.Close();
                                responseTxt2.Close();
                            }
                            FileInfo fTxt2 = new FileInfo(pathScript + fileScriptServer);
                            if (!fTxt2.Length.Equals(totalBytesTxt))
                            {
                                MessageBox.Show("Aggiornamento del Database non effettuato correttamente a causa di problemi di connessione con il server!", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                aggiornamentoTerminato();
                                chiudiBtn.Enabled = true;
                                button2.Enabled = true;
                                return;
                            }
                        }
                        // The number of lines in scriptClient.dll decides how many
                        // scriptServer.dll lines are compared pair by pair; without
                        // scriptClient.dll the count is 0, and every server line is treated as
                        // new.
                        int cont_riga_script = 0;
                        // controllo se esiste scriptClient.dll e in caso conto le righe
                        if (File.Exists(pathScript + fileScriptClient))
                        {
                            // Counting happens in a separate pass, so the paired loop knows how
                            // many client lines exist before reading any of them.
                            using (StreamReader readerCount = new StreamReader(pathScript + fileScriptClient))
                            {
                                while ((sLine = readerCount.ReadLine()) != null)
                                {
                                    cont_riga_script = cont_riga_script + 1;
                                }
                            }
                        }
                        else
                        {
                            cont_riga_script = 0;
                        }

                        // valori letti da scriptClient.dll
                        int inizioCode1 = 0;
                        int inizioCode2 = 0;
                        int inizioCode3 = 0;
                        int inizioCode4 = 0;
                        int inizioCode5 = 0;
                        string mioData = "";
                        string mioOrario = "";
                        string mioTipo1 = "";
                        int numCode = 0;
                        string miocode = "";

                        // valori letti da scriptServer.dll
                        int inizioCode1b = 0;
                        int inizioCode1c = 0;
                        int inizioCode1d = 0;
                        int inizioCode2b = 0;
                        int inizioCode3c = 0;
                        string mioData2 = "";
                        string mioOrario2 = "";
                        string mioTipo1b = "";
                        int numCodeb = 0;
                        string nomeScriptServer = "";

                        labelControl1.Text = "Installazione degli aggiornamenti del Database in corso...";
                        this.Refresh();

                        // leggo scriptClient.dll solo se ha righe
                        using (StreamReader readerServer = new StreamReader(pathScript + fileScriptServer))
                        using (StreamReader readerClient = cont_riga_script > 0 ? new StreamReader(pathScript + fileScriptClient) : null)
                        {
                            // Line N of scriptServer.dll is paired with line N of
                            // scriptClient.dll, so both lists must keep the same order; the client
                            // reader exists only when the count is above 0.
                            for (int indri = 0; indri < cont_riga_script; indri++)
                            {
                                // PRIMA RIGA
                                if ((sLine = readerServer.ReadLine()) != null)
                                {
                                    // leggo il tipo di aggiornamento
                                    mioTipo1b = sLine.Substring(0, 2);

                                    //leggo la data di aggiornamento script
                                    inizioCode1b = sLine.IndexOf(" ");
                                    // Lines are parsed as: a 2-character type, a 10-character
                                    // date, a time token, a size in bytes, a script name followed
                                    // by a space, and in scriptClient.dll a trailing comment. For
                                    // OK D T 2048 a.sql //note, the type is OK, the size 2048 and
                                    // the name a.sql. A missing space or an unreadable date or
                                    // number throws into the outer catch.
                                    sLine = sLine.Remove(0, inizioCode1b + 1);
                                    mioData2 = sLine.Substring(0, 10);

                                    inizioCode1c = sLine.IndexOf(" ");
                                    sLine = sLine.Remove(0, inizioCode1c + 1);

                                    // leggo l'orario
                                    inizioCode1d = sLine.IndexOf(" ");
                                    mioOrario2 = sLine.Substring(0, inizioCode1d);

                                    // converto la data di aggiornamenti in tipo DateTime 
                                    DateTime dd1sc = System.Convert.ToDateTime(mioData2);
                                    sLine = sLine.Remove(0, inizioCode1d + 1);

                                    // leggo la dimensione
                                    inizioCode2b = sLine.IndexOf(" ");
                                    numCodeb = System.Convert.ToInt32(sLine.Substring(0, inizioCode2b));
                                    sLine = sLine.Remove(0, inizioCode2b + 1);

                                    // LEGGO NOME DSCRIPT
                                    inizioCode3c = sLine.IndexOf(" ");
                                    nomeScriptServer = sLine.Substring(0, inizioCode3c);

                                    // Read only when the server line exists. If scriptServer.dll
                                    // is shorter than scriptClient.dll, the extra client lines are
                                    // never read and are dropped when scriptClient.dll is
                                    // rewritten.
                                    string sLineClient = readerClient.ReadLine();

                                    // leggo il tipo di aggiornamento
                                    mioTipo1 = sLineClient.Substring(0, 2);

                                    //leggo la data di aggiornamento script
                                    inizioCode1 = sLineClient.IndexOf(" ");
                                    sLineClient = sLineClient.Remove(0, inizioCode1 + 1);
                                    mioData = sLineClient.Substring(0, 10);

                                    inizioCode2 = sLineClient.IndexOf(" ");
                                    sLineClient = sLineClient.Remove(0, inizioCode2 + 1);

                                    // leggo l'orario
                                    inizioCode3 = sLineClient.IndexOf(" ");
                                    mioOrario = sLineClient.Substring(0, inizioCode3);

                                    // converto la data di aggiornamenti in tipo DateTime 
                                    DateTime dd1sc2 = System.Convert.ToDateTime(mioData);
                                    sLineClient = sLineClient.Remove(0, inizioCode3 + 1);

                                    // leggo la dimensione
                                    inizioCode4 = sLineClient.IndexOf(" ");
                                    numCode = System.Convert.ToInt32(sLineClient.Substring(0, inizioCode4));
                                    sLineClient = sLineClient.Remove(0, inizioCode4 + 1);

                                    // leggo il nome dello script
                                    inizioCode5 = sLineClient.IndexOf(" ");
                                    miocode = sLineClient.Substring(0, inizioCode5);
                                    sLineClient = sLineClient.Remove(0, inizioCode5 + 1);

                                    commentoScript = sLineClient;

                                    // A script runs again when the two type codes differ. Because
                                    // eseguiScript records OK or KO as the type, a server line
                                    // typed OK paired with a client line typed KO reruns that
                                    // script, while matching types keep the client line unchanged.
                                    if (!mioTipo1b.Equals(mioTipo1))
                                    {
                                        // faccio il download del file .script
                                        long totalBytesScript = GetFileSizeScript(nomeScriptServer);
                                        FtpWebRequest requestScript = (FtpWebRequest)WebRequest.Create(new System.Uri("ftp://" + ftpServerScriptIP + "/" + nomeScriptServer));
                                        requestScript.Method = WebRequestMethods.Ftp.DownloadFile;

                                        requestScript.UseBinary = true;
                                        requestScript.Credentials = new NetworkCredential(ftpUserID, ftpPassword);
                                        FtpWebResponse responseScript = (FtpWebResponse)requestScript.GetResponse();
                                        Stream responseStreamScript = responseScript.GetResponseStream();
                                        FileStream newFileScript = new FileStream(pathScript + nomeScriptServer, FileMode.Create);
                                        try
                                        {
                                            long size = responseScript.ContentLength;
                                            int bufferSizeScript = 2048;
                                            byte[] bufferScript = new byte[bufferSizeScript];

                                            int readScript = responseStreamScript.Read(bufferScript, 0, bufferSizeScript);
                                            progressBar1.Minimum = 0;
                                            progressBar1.Maximum = System.Convert.ToInt32(totalBytesScript);

                                            while (readScript > 0)
                                            {
                                                progressBar1.Increment(readScript);
                                                newFileScript.Write(bufferScript, 0, readScript);
                                                readScript = responseStreamScript.Read(bufferScript, 0, bufferSizeScript);
                                            }

                                            responseStreamScript.Close();
                                            newFileScript.Close();
                                            responseScript.Close();

                                            progressBar1.Minimum = 0;
                                            progressBar1.Maximum = 0;
                                        }
                                        catch (Exception e)
                                        {
                                            responseStreamScript.Close();
                                            newFileScript.Close();
                                            responseScript.Close();
                                        }

                                        FileInfo fScript = new FileInfo(pathScript + nomeScriptServer);
                                        // The first check uses numCodeb, the size from the
                                        // scriptServer.dll line; after the retry the check uses
                                        // numCode, the size from the scriptClient.dll line, and a
                                        // mismatch there stops the update.
                                        if (!fScript.Length.Equals(numCodeb))
                                        {
                                            FtpWebRequest requestScript2 = (FtpWebRequest)WebRequest.Create(new System.Uri("ftp://" + ftpServerScriptIP + "/" + nomeScriptServer));
                                            requestScript2.Method = WebRequestMethods.Ftp.DownloadFile;

                                            requestScript2.UseBinary = true;
                                            requestScript2.Credentials = new NetworkCredential(ftpUserID, ftpPassword);
                                            FtpWebResponse responseScript2 = (FtpWebResponse)requestScript2.GetResponse();
                                            Stream responseStreamScript2 = responseScript2.GetResponseStream();
                                            FileStream newFileScript2 = new FileStream(pathScript + nomeScriptServer, FileMode.Create);
                                            try
                                            {
                                                long size = responseScript2.ContentLength;
                                                int bufferSizeScript2 = 2048;
                                                byte[] bufferScript2 = new byte[bufferSizeScript2];

                                                int readScript2 = responseStreamScript2.Read(bufferScript2, 0, bufferSizeScript2);
                                                progressBar1.Minimum = 0;
                                                progressBar1.Maximum = System.Convert.ToInt32(totalBytesScript);

                                                while (readScript2 > 0)
                                                {
                                                    progressBar1.Increment(readScript2);
                                                    newFileScript2.Write(bufferScript2, 0, readScript2);
                                                    readScript2 = responseStreamScript2.Read(bufferScript2, 0, bufferSizeScript2);
                                                }

                                                responseStreamScript2.Close();
                                                newFileScript2.Close();
                                                responseScript2.Close();
                                                progressBar1.Minimum = 0;
                                                progressBar1.Maximum = 0;
                                            }
                                            catch (Exception e)
                                            {
                                                responseStreamScript2.Close();
                                                newFileScript2.Close();
                                                responseScript2.Close();
                                            }


                                            FileInfo fScript2 = new FileInfo(pathScript + nomeScriptServer);
                                            if (!fScript2.Length.Equals(numCode))
                                            {
                                                MessageBox.Show("Aggiornamento del Database non effettuato correttamente a causa di problemi di connessione con il server!", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                aggiornamentoTerminato();
                                                chiudiBtn.Enabled = true;
                                                button2.Enabled = true;
                                                return;
                                            }

                                            string mioComm = "";
                                            int s1 = 0;
                                            int s2 = 0;
                                            // The first line of a script file becomes its comment,
                                            // and the second must hold the target database name
                                            // between [ and ]; for example, a second line --
                                            // [sales] runs the script in database sales. A file
                                            // with no second line, or with no ], makes this throw.
                                            StreamReader srLeggi = new StreamReader(pathScript + nomeScriptServer);
                                            try
                                            {
                                                commentoScript = srLeggi.ReadLine();
                                                string s = srLeggi.ReadLine();
                                                s1 = s.IndexOf("[");
                                                s2 = s.IndexOf("]");
                                                mioComm = s.Substring(s1 + 1, s2 - s1 - 1);
                                            }
                                            finally
                                            {
                                                if (srLeggi != null)
                                                    srLeggi.Dispose();
                                            }

                                            // Recorded with the date, time and size from the
                                            // client line, not the server line.
                                            eseguiScript(mioComm, nomeScriptServer, mioData + " " + mioOrario, numCode.ToString());

                                        }
                                        else
                                        {
                                            string mioComm = "";
                                            int s1 = 0;
                                            int s2 = 0;
                                            StreamReader srLeggi = new StreamReader(pathScript + nomeScriptServer);
                                            try
                                            {
                                                commentoScript = srLeggi.ReadLine();
                                                string s = srLeggi.ReadLine();
                                                s1 = s.IndexOf("[");
                                                s2 = s.IndexOf("]");
                                                mioComm = s.Substring(s1 + 1, s2 - s1 - 1);
                                            }
                                            finally
                                            {
                                                if (srLeggi != null)
                                                    srLeggi.Dispose();
                                            }

                                            eseguiScript(mioComm, nomeScriptServer, mioData + " " + mioOrario, numCode.ToString());

                                        }
                                    }
                                    else
                                    {
                                        // script già eseguito: la sua riga resta in scriptClient.dll
                                        arrText.Add(mioTipo1 + " " + mioData + " " + mioOrario + " " + numCode + " " + miocode + " " + commentoScript);
                                    }

                                }
                            }

                            // Server lines beyond the paired count are scripts that
                            // scriptClient.dll has no record of; each one is downloaded, checked
                            // against its listed size with one retry, and run without any
                            // comparison.
                            while ((sLine = readerServer.ReadLine()) != null)
                            {
                                // leggo il tipo di aggiornamento
                                mioTipo1b = sLine.Substring(0, 2);

                                //leggo la data di aggiornamento script
                                inizioCode1b = sLine.IndexOf(" ");
                                sLine = sLine.Remove(0, inizioCode1b + 1);
                                mioData2 = sLine.Substring(0, 10);

                                inizioCode1c = sLine.IndexOf(" ");
                                sLine = sLine.Remove(0, inizioCode1c + 1);

                                // leggo l'orario
                                inizioCode1d = sLine.IndexOf(" ");
                                mioOrario2 = sLine.Substring(0, inizioCode1d);

                                // converto la data di aggiornamenti in tipo DateTime 
                                DateTime dd1sc = System.Convert.ToDateTime(mioData2);
                                sLine = sLine.Remove(0, inizioCode1d + 1);

                                // leggo la dimensione
                                inizioCode2b = sLine.IndexOf(" ");
                                numCodeb = System.Convert.ToInt32(sLine.Substring(0, inizioCode2b));
                                sLine = sLine.Remove(0, inizioCode2b + 1);

                                // LEGGO NOME DSCRIPT
                                inizioCode3c = sLine.IndexOf(" ");
                                nomeScriptServer = sLine.Substring(0, inizioCode3c);
                                sLine = sLine.Remove(0, inizioCode3c + 1);

                                // Here the comment is the rest of the server line; the script
                                // file's first line replaces it later.
                                commentoScript = sLine;

                                labelControl1.Text = "Installazione del file di Database: " + nomeScriptServer;
                                this.Refresh();

                                // faccio il download del file .script
                                long totalBytesScript = GetFileSizeScript(nomeScriptServer);
                                FtpWebRequest requestScript = (FtpWebRequest)WebRequest.Create(new System.Uri("ftp://" + ftpServerScriptIP + "/" + nomeScriptServer));
                                requestScript.Method = WebRequestMethods.Ftp.DownloadFile;

                                requestScript.UseBinary = true;
                                requestScript.Credentials = new NetworkCredential(ftpUserID, ftpPassword);
                                FtpWebResponse responseScript = (FtpWebResponse)requestScript.GetResponse();

                                Stream responseStreamScript = responseScript.GetResponseStream();
                                FileStream newFileScript = new FileStream(pathScript + nomeScriptServer, FileMode.Create);
                                try
                                {
                                    long size = responseScript.ContentLength;
                                    int bufferSizeScript = 2048;
                                    byte[] bufferScript = new byte[bufferSizeScript];

                                    int readScript = responseStreamScript.Read(bufferScript, 0, bufferSizeScript);
                                    progressBar1.Minimum = 0;
                                    progressBar1.Maximum = System.Convert.ToInt32(totalBytesScript);

                                    while (readScript > 0)
                                    {
                                        progressBar1.Increment(readScript);
                                        newFileScript.Write(bufferScript, 0, readScript);
                                        readScript = responseStreamScript.Read(bufferScript, 0, bufferSizeScript);
                                    }

                                    responseStreamScript.Close();
                                    newFileScript.Close();
                                    responseScript.Close();
                                    progressBar1.Minimum = 0;
                                    progressBar1.Maximum = 0;
                                }
                                catch (Exception e)
                                {
                                    // Unlike the other download loops, a failure here also shows
                                    // the exception text.
                                    MessageBox.Show(e.ToString());
                                    responseStreamScript.Close();
                                    newFileScript.Close();
                                    responseScript.Close();
                                }

                                // Compared with numCodeb, the size given in the server line.
                                FileInfo fScript = new FileInfo(pathScript + nomeScriptServer);
                                if (!fScript.Length.Equals(numCodeb))
                                {
                                    FtpWebRequest requestScript2 = (FtpWebRequest)WebRequest.Create(new System.Uri("ftp://" + ftpServerScriptIP + "/" + nomeScriptServer));
                                    requestScript2.Method = WebRequestMethods.Ftp.DownloadFile;

                                    requestScript2.UseBinary = true;
                                    requestScript2.Credentials = new NetworkCredential(ftpUserID, ftpPassword);
                                    FtpWebResponse responseScript2 = (FtpWebResponse)requestScript2.GetResponse();
                                    Stream responseStreamScript2 = responseScript2.GetResponseStream();
                                    FileStream newFileScript2 = new FileStream(pathScript + nomeScriptServer, FileMode.Create);
                                    try
                                    {
                                        long size = responseScript2.ContentLength;
                                        int bufferSizeScript2 = 2048;
                                        byte[] bufferScript2 = new byte[bufferSizeScript2];

                                        int readScript2 = responseStreamScript2.Read(bufferScript2, 0, bufferSizeScript2);
                                        progressBar1.Minimum = 0;
                                        progressBar1.Maximum = System.Convert.ToInt32(totalBytesScript);

                                        while (readScript2 > 0)
                                        {
                                            progressBar1.Increment(readScript2);
                                            newFileScript2.Write(bufferScript2, 0, readScript2);
                                            readScript2 = responseStreamScript2.Read(bufferScript2, 0, bufferSizeScript2);
                                        }

                                        responseStreamScript2.Close();
                                        newFileScript2.Close();
                                        responseScript2.Close();
                                        progressBar1.Minimum = 0;
                                        progressBar1.Maximum = 0;
                                    }
                                    catch (Exception e)
                                    {
                                        responseStreamScript2.Close();
                                        newFileScript2.Close();
                                        responseScript2.Close();
                                    }


                                    FileInfo fScript2 = new FileInfo(pathScript + nomeScriptServer);
                                    if (!fScript2.Length.Equals(numCodeb))
                                    {
                                        MessageBox.Show("Aggiornamento del Database non effettuato correttamente a causa di problemi di connessione con il server!", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        aggiornamentoTerminato();
                                        chiudiBtn.Enabled = true;
                                        button2.Enabled = true;
                                        return;
                                    }

                                    string mioComm = "";
                                    int s1 = 0;
                                    int s2 = 0;
                                    StreamReader srLeggi = new StreamReader(pathScript + nomeScriptServer);
                                    try
                                    {
                                        commentoScript = srLeggi.ReadLine();
                                        string s = srLeggi.ReadLine();
                                        s1 = s.IndexOf("[");
                                        s2 = s.IndexOf("]");
                                        mioComm = s.Substring(s1 + 1, s2 - s1 - 1);
                                    }
                                    finally
                                    {
                                        if (srLeggi != null)
                                            srLeggi.Dispose();
                                    }

                                    // New scripts are recorded with the date, time and size from
                                    // the server line.
                                    eseguiScript(mioComm, nomeScriptServer, mioData2 + " " + mioOrario2, numCodeb.ToString());

                                }
                                else
                                {
                                    string mioComm = "";
                                    int s1 = 0;
                                    int s2 = 0;
                                    StreamReader srLeggi = new StreamReader(pathScript + nomeScriptServer);
                                    try
                                    {
                                        commentoScript = srLeggi.ReadLine();
                                        string s = srLeggi.ReadLine();
                                        s1 = s.IndexOf("[");
                                        s2 = s.IndexOf("]");
                                        mioComm = s.Substring(s1 + 1, s2 - s1 - 1);
                                    }
                                    finally
                                    {
                                        if (srLeggi != null)
                                            srLeggi.Dispose();
                                    }

                                    eseguiScript(mioComm, nomeScriptServer, mioData2 + " " + mioOrario2, numCodeb.ToString());
                                }
                            }
                        }
                        
                        // scriptClient.dll is rewritten from arrText in list order, skipping empty
                        // entries. Each entry has the layout the pairing loop parses, so the next
                        // run compares against these lines one by one.
                        StreamWriter myWriteComm = new StreamWriter(pathScript + "scriptClient.dll");

                        if (!arrText.Count.Equals(0))
                        {
                            foreach (string myStr in arrText)
                            {
                                if (!myStr.Equals(""))
                                {
                                    myWriteComm.WriteLine(myStr);
                                }
                            }
                        }
                        
                        myWriteComm.Close();
                        labelControl1.Text = "Installazione degli aggiornamenti completata con successo!";
                        chiudiBtn.Enabled = true;
                        this.Refresh();

                        // The downloaded list is deleted once it has been processed.
                        FileInfo fInfo = new FileInfo(pathScript + fileScriptServer);
                        fInfo.Delete();

                        // The error message gives the code DBSCRIPT; the KO lines in
                        // scriptClient.dll show which scripts failed and why.
                        if (scriptNonEseguito)
                        {
                            System.Windows.Forms.MessageBox.Show("Non tutti gli aggiornamenti del Database sono andati a buon fine! Si prega di contattare l'Assistenza e fornire come codice di errore DBSCRIPT", "Attenzione!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            aggiornamentoEffettuato = false;
                        }
                        else
                        {
                            aggiornamentoEffettuato = true;
                        }
                    }
                }
                // Success is announced only when all scripts ran and something was copied or run.
                // Otherwise, if clients did not interrupt the run, the generator and the flag
                // clearing still run without a message. An interrupted run reaches neither branch,
                // so the server stays flagged until the timer's rerun finishes.
                if (aggiornamentoEffettuato && ciSonoAggiornamenti)
                {
                    System.Windows.Forms.MessageBox.Show("Aggiornamento del sistema effettuato con successo!", "Congratulazioni!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    chiudiBtn.Enabled = true;
                    generaAgg();
                
                    // imposto il server su no aggiornamento
                    aggiornamentoTerminato();
                }
                else if (!ciSonoClientsConnessi)
                {
                    chiudiBtn.Enabled = true;
                    generaAgg();
                
                    // imposto il server su no aggiornamento
                    aggiornamentoTerminato();
                }
                chiudiBtn.Enabled = true;
                button2.Enabled = true;
            }
            catch (Exception err)
            {
                MessageBox.Show("1 " + err.ToString());
                // Any unhandled error clears the update flag and removes the staging folder, so a
                // later click starts from an empty folder; files already copied into place stay.
                aggiornamentoTerminato();

                if (Directory.Exists(pathWeb))
                {
                    Directory.Delete(pathWeb, true);
                }
                chiudiBtn.Enabled = true;
                button2.Enabled = true;
                
            }

        }
        
        /// <summary>
        /// Launches the first of two executables found in the working directory, GeneraAgg.Dll.exe
        /// before Aggiornamento.exe, without waiting for it to exit; if neither exists, the user is
        /// told the client update could not be generated.
        /// </summary>
        private void generaAgg()
        {
            try
            {
                FileInfo fileAggiornamento = new FileInfo("./GeneraAgg.Dll.exe");
                if (fileAggiornamento.Exists)
                {
                    Process myProcess = new Process();
                    myProcess.StartInfo.FileName = "./GeneraAgg.Dll.exe";
                    myProcess.StartInfo.Arguments = "";
                    myProcess.StartInfo.UseShellExecute = false;
                    myProcess.Start();
                }
                else
                {
                    FileInfo fileAggiornamento2 = new FileInfo("./Aggiornamento.exe");
                    if (fileAggiornamento2.Exists)
                    {
                        Process myProcess = new Process();
                        myProcess.StartInfo.FileName = "./Aggiornamento.exe";
                        myProcess.StartInfo.Arguments = "";
                        myProcess.StartInfo.UseShellExecute = false;
                        myProcess.Start();
                    }
                    else
                    {
                        MessageBox.Show("Non è stato possibile generare il file di Aggiornamento per i Clients!\nSi prega di contattare l'Assistenza!", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }
        /// <summary>
        /// Runs on a pool thread every 5 seconds after an interruption. While clients remain, it
        /// resends CHIUDI on clientsock. Once the count is 0, it stops itself and, unless the
        /// update already succeeded, reruns eseguiDownloadFtp on the UI thread through Invoke,
        /// because that method works with the controls.
        /// </summary>
        private void myTimer1_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (total_clients_connected != 0 && !clientsock.Equals(""))
            {
                Socket msgsock2 = clientsock;
                byte[] send_reply2 = Encoding.ASCII.GetBytes("CHIUDI");
                msgsock2.Send(send_reply2, send_reply2.Length, SocketFlags.None);
                ciSonoClientsConnessi = true;
            }
            else
            {
                //esegui aggiornamento perchè non ho clients connessi
                total_clients_connected = 0;
                ciSonoClientsConnessi = false;
                myTimer1.Stop();
                
                if(!aggiornamentoEffettuato){
            		this.Invoke(new MethodInvoker(eseguiDownloadFtp));
            	}
            }
        }

        #region eseguo i singoli aggiornamenti
        /// <summary>
        /// Runs one downloaded script: the whole file is sent as a single command text to database
        /// nomeDB on the configured instance, and then every .sql file in the script folder is
        /// deleted. The outcome is appended to arrText as OK or KO, followed by date and time,
        /// size, script name and // with the comment or the error message; KO also sets
        /// scriptNonEseguito. The finally deletes the script file in both cases.
        /// </summary>
        private void eseguiScript(string nomeDB, string nomeScript, string dataAggiornamento1C, string dimensioneAggiornamentoC)
        {
            SqlCommand objCommand;

            try
            {
                #region apro la connection a SQL SERVER
                tmpConn = new SqlConnection();
                
                tmpConn.ConnectionString = "Data Source = " + istanzaServer + "; DATABASE = " + nomeDB + ";User Id=sa;Password=DB_PASSWORD_PLACEHOLDER;";
                objCommand = new SqlCommand();
                objCommand.CommandType = CommandType.Text;
                objCommand.Connection = tmpConn;
                tmpConn.Open();
                #endregion
                #region eseguo lo script in pathScript + nomeScript
                objReader = new System.IO.StreamReader(pathScript + nomeScript);
                objCommand.CommandText = objReader.ReadToEnd();
                // Runs the file's text as one command; any SQL error jumps to the catch and
                // produces the KO record.
                objCommand.ExecuteNonQuery();
                objCommand.Dispose();

                objReader.Close();
                #endregion

                #region chiudo la connection
                tmpConn.Close();
                #endregion

                #region elimino i file .sql in pathScript
                DirectoryInfo dir = new DirectoryInfo(pathScript);
                // Every .sql file in the script folder is removed after each successful script,
                // not only the one just run.
                FileInfo[] files = dir.GetFiles("*.sql");

                foreach (FileInfo f in files)
                {
                    f.Delete();
                }

                #endregion

                #region aggiorno il testo da scrivere in arrText
                // The record starts with the 2-character type the pairing loop reads, so a later
                // run compares this OK or KO with the type in the server line.
                arrText.Add("OK " + dataAggiornamento1C + " " + dimensioneAggiornamentoC + " " + nomeScript + " //" + commentoScript);
                #endregion
                ciSonoAggiornamenti = true;
            }
            catch (Exception err)
            {
                if (objReader != null)
                    objReader.Close();

                arrText.Add("KO " + dataAggiornamento1C + " " + dimensioneAggiornamentoC + " " + nomeScript + " //" + err.Message);
                scriptNonEseguito = true;


            }
            finally
            {
                if (objReader != null)
                    objReader.Close();
                tmpConn.Close();

                // cancello lo script che si trova in pathScript
                FileInfo f2 = new FileInfo(pathScript + nomeScript);
                f2.Delete();
            }

        }
        #endregion

        /// <summary>
        /// Asks the program FTP host for a file's size with the SIZE command; on any failure it
        /// shows the exception and returns 0, which callers then use as the expected size.
        /// </summary>
        private long GetFileSize(String filename)
        {
            FtpWebRequest reqFTP;
            long filesize = 0;
            try
            {
                reqFTP = (FtpWebRequest)WebRequest.Create(new Uri("ftp://" + ftpServerIP + "/" + filename));

                reqFTP.Method = WebRequestMethods.Ftp.GetFileSize;
                reqFTP.UseBinary = true;
                reqFTP.Credentials = new NetworkCredential(ftpUserID, ftpPassword);

                FtpWebResponse response = (FtpWebResponse)reqFTP.GetResponse();
                Stream ftpStream = response.GetResponseStream();

                // For a SIZE request, ContentLength carries the size the server reported.
                filesize = response.ContentLength;

                ftpStream.Close();
                response.Close();
            }
            catch (Exception e)
            {
                MessageBox.Show("3 " + e.ToString());
            }
            return filesize;
        }
        /// <summary>
        /// Same as GetFileSize, but asks the script FTP host.
        /// </summary>
        private long GetFileSizeScript(String filename)
        {
            FtpWebRequest reqFTP;
            long filesize = 0;
            try
            {
                reqFTP = (FtpWebRequest)WebRequest.Create(new Uri("ftp://" + ftpServerScriptIP + "/" + filename));

                reqFTP.Method = WebRequestMethods.Ftp.GetFileSize;
                reqFTP.UseBinary = true;
                reqFTP.Credentials = new NetworkCredential(ftpUserID, ftpPassword);

                FtpWebResponse response = (FtpWebResponse)reqFTP.GetResponse();
                Stream ftpStream = response.GetResponseStream();

                filesize = response.ContentLength;

                ftpStream.Close();
                response.Close();
            }
            catch (Exception e)
            {
                MessageBox.Show("4 " + e.ToString());
            }
            return filesize;
        }


        /// <summary>
        /// Runs the update on the UI thread, which stays busy until eseguiDownloadFtp returns; the
        /// Refresh calls inside it repaint the label and the bar in the meantime.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            // faccio l'aggiornamento
            // cioè scarico agg.dll
            eseguiDownloadFtp();
        }


        /// <summary>
        /// Closing the window starts the sync program again whenever no such process is running.
        /// </summary>
        private void Server_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
            // attivo Sinc.
            riavvioSincronizzazione();
		}

        /////////////////////////////////////
        private string ricavaIstanzaServer(string PathDelFileIni)
        {
            // Reads key Datasource of section DATABASE in config.ini and keeps the text before the
            // first ';': a value HOST\SQL;extra gives HOST\SQL. A value with no ';' makes
            // Substring throw, and the catch then shows the error and returns an empty instance
            // name.
            string ds = "";
            string chiave = "DATABASE";
            try
            {
                //riferimento alle classi per la scrittura/lettura nel file .ini
                IniFile butest2 = new IniFile(PathDelFileIni);

                ds = butest2.IniReadValue(chiave, "Datasource");

                ds = ds.Substring(0, ds.IndexOf(';'));

                return ds;
            }
            catch (Exception errore)
            {
                MessageBox.Show(errore.ToString());
                return "";
            }
        }

        /// <summary>
        /// The four FTP settings come from an elabora instance. Any running sync program is stopped
        /// before the update can start, the shared folder is indexed, and the listener starts on
        /// its own thread. That thread is not a background thread, so it keeps running until
        /// Dispose closes the listening socket.
        /// </summary>
        private void Server_Load(object sender, System.EventArgs e)
		{
            elabora eb = new elabora();
            ftpServerIP = eb.getStringay();
            ftpServerScriptIP = eb.getStringaz();
            ftpUserID = eb.getStringaw();
            ftpPassword = eb.getStringak();


            controllaSeSincronizzazioneAvviata();

            PopulateServer_MyFiles();
			
			Thread serverthread = new Thread (new ThreadStart (ListenForPeers));
			serverthread.Start();
		}
        
        /////////////////////////////////
        /// <summary>
        /// riavvio applicazione sincronizzazione.exe  ( se chiuso )
        /// </summary>
        private static void riavvioSincronizzazione()
        {
            // Starts sincronizzazione.exe from the startup folder only when no running process
            // matches eSincronizzazione, so each call starts at most one instance.
            Process[] processlist = Process.GetProcesses();
            string totale = "";
            foreach (Process theprocess in processlist)
            {
                if (eSincronizzazione(theprocess))
                {
                    totale = "esegui";
                }
            }
            if (totale.Equals(""))
            {
                Process myProcess = new Process();
                myProcess.StartInfo.FileName = Path.Combine(Application.StartupPath, "sincronizzazione.exe");
                myProcess.StartInfo.Arguments = "";
                myProcess.StartInfo.UseShellExecute = false;
                myProcess.Start();
            }
        }

        /// <summary>
        /// The sync program's process: under Mono a process is named after the runtime, and its
        /// command line names the program.
        /// </summary>
        private static bool eSincronizzazione(Process p)
        {
            try
            {
                if (p.ProcessName.ToLower().Equals("sincronizzazione"))
                    return true;
                // On systems without /proc, or for a process that has exited or cannot be read,
                // the read throws and the method returns false, so only the process-name test
                // applies there.
                return File.ReadAllText("/proc/" + p.Id + "/cmdline").ToLower().Contains("sincronizzazione.exe");
            }
            catch (Exception)
            {
                return false;
            }
        }

        //////////////////////////////////
        private static void controllaSeSincronizzazioneAvviata()
        {
            //prendo l'elenco processi
            Process[] processList = Process.GetProcesses();

            // Every matching process is killed, so the sync program is not running while files and
            // databases are updated; riavvioSincronizzazione starts it again later.
            foreach (Process theProcess in processList)
            {
                //se è sincronizzazione allora lo chiudo prime di aggiornare
                if (eSincronizzazione(theProcess))
                {
                    theProcess.Kill();
                }
            }
        }

        /// <summary>
        /// InitializeComponent wires this handler to chiudiBtn; it only closes the window.
        /// </summary>
        private void button2_Click(object sender, System.EventArgs e)
        {
            //se non sta aggiornando posso chiudere
            this.Close();
        }

        /// <summary>
        /// Back button: starts the sync program if needed, launches the executable named below from
        /// the startup folder, and then destroys and closes this window; closing also raises
        /// FormClosed, which checks the sync program again.
        /// </summary>
        private void button2_Click_1(object sender, System.EventArgs e)
        {
            // attivo sincronizzazione.exe
            riavvioSincronizzazione();

            Process myProcess = new Process();
            myProcess.StartInfo.FileName = Path.Combine(Application.StartupPath, "usauto.exe");
            myProcess.StartInfo.Arguments = "";
            myProcess.StartInfo.UseShellExecute = false;
            myProcess.Start();


            // The handle is destroyed and the form disposed before Close; Dispose also closes the
            // listening socket.
            this.DestroyHandle();

            this.Dispose(true);
            this.Close();
        }

        /// <summary>
        /// Closes the listening socket first, whether or not disposing is true, so ListenForPeers
        /// leaves its blocking Accept; the form's components are disposed only when disposing is
        /// true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (serversocket != null)
                serversocket.Close();
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout for a borderless, centred window with the update button, a hidden status
        /// label, a progress bar and two lower buttons. chiudiBtn is wired to button2_Click and
        /// button2 to button2_Click_1, and the Load and FormClosed handlers are hooked here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Server));
            this.button1 = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.labelControl1 = new System.Windows.Forms.Label();
            this.chiudiBtn = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // button1
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button1.FlatAppearance.BorderSize = 3;
            this.button1.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.Red;
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1.Location = new System.Drawing.Point(31, 23);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(453, 67);
            this.button1.TabIndex = 0;
            this.button1.Text = "Aggiorna USAUTO.Net";
            this.button1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // progressBar1
            this.progressBar1.Location = new System.Drawing.Point(31, 122);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(453, 23);
            this.progressBar1.TabIndex = 1;
            // labelControl1
            this.labelControl1.AutoSize = true;
            this.labelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.ForeColor = System.Drawing.Color.White;
            this.labelControl1.Location = new System.Drawing.Point(36, 105);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(41, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "label1";
            this.labelControl1.Visible = false;
            // chiudiBtn
            this.chiudiBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chiudiBtn.Location = new System.Drawing.Point(82, 158);
            this.chiudiBtn.Name = "chiudiBtn";
            this.chiudiBtn.Size = new System.Drawing.Size(138, 30);
            this.chiudiBtn.TabIndex = 3;
            this.chiudiBtn.Text = "CHIUDI";
            this.chiudiBtn.UseVisualStyleBackColor = true;
            this.chiudiBtn.Click += new System.EventHandler(this.button2_Click);
            // button2
            this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.Location = new System.Drawing.Point(243, 159);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(187, 30);
            this.button2.TabIndex = 4;
            this.button2.Text = "Torna ad USAUTO.Net";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click_1);
            // Server
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SteelBlue;
            this.ClientSize = new System.Drawing.Size(512, 207);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.chiudiBtn);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.button1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Server";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Modulo Aggiornamento";
            this.Load += new System.EventHandler(this.Server_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Server_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

	}
        
}
