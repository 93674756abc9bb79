/*
 * Keeps one backup copy of the sbrDatabase.sdf database in a folder under My Documents, and can
 * copy it back over the live file beside the executable. copySdfDbFile replaces the backup.
 * restoreSdfDbFile can first ask for confirmation, showing the backup's creation time, then checks
 * isBackupAvailable before overwriting the live database. Both report the outcome as a bool
 * instead of throwing, and share the two static path fields.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using System.IO;

namespace LexMobilis_Qwerty
{
    public class BackupDB
    {
        /// <summary>
        /// Backup folder; copySdfDbFile creates it when missing, while the other methods treat its
        /// absence as no backup.
        /// </summary>
        static public string defaultBackupDir = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "\\LexMobilis_Backup";
        /// <summary>
        /// Folder of the running assembly, where the live database is read from and restored to.
        /// </summary>
        static public string defaultDBDir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

        public static bool copySdfDbFile()
        {
            try
            {
                DirectoryInfo backupDir = new DirectoryInfo(defaultBackupDir);
                if (backupDir.Exists == false)
                    backupDir.Create();

                // apaga o backup anterior antes de criar o backup atual
                try
                {
                    // A failure here, such as when there is no earlier backup, is swallowed so the
                    // copy below still runs.
                    File.Delete(defaultBackupDir + @"\sbrDatabase.sdf");
                }
                catch
                {
                }

                // Any exception from creating the folder or copying lands in the outer catch and
                // becomes false.
                File.Copy(defaultDBDir + @"\sbrDatabase.sdf", defaultBackupDir + @"\sbrDatabase.sdf", true);
                
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// ConfirmOperationMessage controls the Yes/No prompt and ResultOperationMessage the
        /// success or error boxes; returns true only when the file was copied back.
        /// </summary>
        public static bool restoreSdfDbFile(bool ConfirmOperationMessage, bool ResultOperationMessage)
        {
            // exibe mensagem de confirmação da operação com TimeStamp do Backup
            if (ConfirmOperationMessage)
            {
                DateTime timeStamp = getBackupFileTimeStamp();
                String minuteZero = null;
                // Pads the minute to two digits, so 9:05 shows as "9:05" rather than "9:5"; hour,
                // day and month are not padded.
                if ((timeStamp.Minute >= 0) && (timeStamp.Minute <= 9))
                {
                    minuteZero = "0" + timeStamp.Minute;
                }
                else
                {
                    minuteZero = Convert.ToString(timeStamp.Minute);
                }

                DialogResult result;
                result = MessageBox.Show("Último Backup da Base de Dados Efetuado: "
                    + timeStamp.Day + "/" + timeStamp.Month + "/" + timeStamp.Year
                    + " às " + timeStamp.Hour + ":" + minuteZero
                    + ". As informações modificadas após essa data serão perdidas.\r\nConfirmar Restauração do Backup da Base de Dados?",
                        "Atenção!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                // Declining ends here, before any file is touched.
                if (result == DialogResult.No)
                {
                    // informa ao resto do programa que a operação foi cancelada
                    return false;
                }
            }


            // Restaura o backup da base de dados
            if (isBackupAvailable())
            {
                try
                {
                    // The wait cursor is reset to the default in both the success path and the
                    // catch path.
                    Cursor.Current = Cursors.WaitCursor;
                    File.Copy(defaultBackupDir + @"\sbrDatabase.sdf", defaultDBDir + @"\sbrDatabase.sdf", true);
                    Cursor.Current = Cursors.Default;

                    if (ResultOperationMessage)
                    {
                        MessageBox.Show("Backup Restaurado com Sucesso !!! ", "Confirmação", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }
                    return true;

                }
                catch
                {
                    Cursor.Current = Cursors.Default;
                    if (ResultOperationMessage)
                    {
                        MessageBox.Show("Erro Durante a Restauração do Backup. Reinicie a Aplicação e Tente Novamente!!! ", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                    return false;
                }

            }
            else
            {
                if (ResultOperationMessage)
                {
                    MessageBox.Show("Erro Durante a Restauração do Backup. O arquivo de Backup não foi encontrado!!! ", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
                return false;
            }

        }

        public static bool isBackupAvailable()
        {
            DirectoryInfo backupDir = new DirectoryInfo(defaultBackupDir);
            // verifica se o diretorio de backup existe
            if (backupDir.Exists == false)
            {
                return false;
            }

            // verifica se existe o arquivo de backup
            FileInfo[] backupFileArray = backupDir.GetFiles("sbrDatabase.sdf");
            // Only a file matching the exact database file name counts as a backup.
            if (backupFileArray == null || backupFileArray.Length == 0)
            {
                return false;
            }
            return true;
        }

        private static DateTime getBackupFileTimeStamp()
        {
            DirectoryInfo backupDir = new DirectoryInfo(defaultBackupDir);
            // verifica se o diretorio de backup existe
            if (backupDir.Exists == false)
            {
                // Convert.ToDateTime(null) yields DateTime.MinValue, so a missing backup appears
                // in the prompt as 1/1/1 at 0:00.
                return (Convert.ToDateTime(null));
            }
            // verifica se existe o arquivo de backup
            FileInfo[] backupFileArray = backupDir.GetFiles("sbrDatabase.sdf");
            if (backupFileArray != null && backupFileArray.Length > 0)
            {
                // The backup file's creation time is what the confirmation prompt presents as the
                // backup date.
                return backupFileArray[0].CreationTime;
            }
            else
            {
                return (Convert.ToDateTime(null));
            }

        }

    }
}
