/*
 * Stores and loads the media files attached to a question through stored procedures run on a
 * caller-supplied SqlData object. SaveFileList first updates every entry that already has a
 * MediaID, then inserts the entries whose MediaID is empty, giving each a new GUID. This order
 * matters: after the insert step every entry has an ID, so running the update first keeps new
 * files from being written twice. GetFileList replaces the caller's list with the rows for one
 * question, and DeleteFileList removes media by ID in a single call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;

namespace Question
{
    class QuestionFile
    {
        static void AddFileList(Guid qID, ref List<QuestionFileInfo> fil, ref DataAccessLayer.SqlData sd)
        {
            try
            {
                // The command and its parameters are built once with placeholder values, then only
                // the values are replaced and the command is run for each new file; an empty list
                // creates the command but runs nothing.
                sd.CreateCommand("CreateMedia");
                sd.AddParameter("@mID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.Empty);
                sd.AddParameter("@qID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.Empty);
                sd.AddParameter("@FileContent", SqlDbType.Image, ParameterDirection.Input, null);
                sd.AddParameter("@FileName", SqlDbType.VarChar, ParameterDirection.Input, "");
                sd.AddParameter("@FileType", SqlDbType.SmallInt, ParameterDirection.Input, 0);
                sd.AddParameter("@MediaType", SqlDbType.SmallInt, ParameterDirection.Input, 0);
                sd.AddParameter("@FileMD5", SqlDbType.VarChar, ParameterDirection.Input, "");
                for (int i = 0; i < fil.Count; i++)
                {
                    //序号为新增的
                    if (fil[i].MediaID == Guid.Empty)
                    {
                        QuestionFileInfo ftemp = new QuestionFileInfo();
                        ftemp = fil[i];
                        // The new GUID is made here rather than by the database, so the caller's
                        // list learns the stored ID without reading it back.
                        ftemp.MediaID = Guid.NewGuid();
                        sd.EditParameter("@mID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, ftemp.MediaID);
                        sd.EditParameter("@qID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, qID);
                        sd.EditParameter("@FileContent", SqlDbType.Image, ParameterDirection.Input, ftemp.FileContent);
                        sd.EditParameter("@FileName", SqlDbType.VarChar, ParameterDirection.Input, ftemp.FileName);
                        sd.EditParameter("@FileType", SqlDbType.SmallInt, ParameterDirection.Input, ftemp.FileType);
                        sd.EditParameter("@MediaType", SqlDbType.SmallInt, ParameterDirection.Input, ftemp.MediaType);
                        sd.EditParameter("@FileMD5", SqlDbType.VarChar, ParameterDirection.Input, ftemp.FileMD5);
                        sd.ExecuteCommand();
                        // Writing the entry back into the list is what leaves the new MediaID in
                        // the caller's list, which is passed by ref.
                        fil[i] = ftemp;
                    }

                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Only entries with a non-empty MediaID are sent, and only content, name and MD5 are
        /// rewritten; file type and media type stay as stored.
        /// </summary>
        static void UpdateFile(ref List<QuestionFileInfo> fil, ref DataAccessLayer.SqlData sd)
        {
            try
            {
                sd.CreateCommand("UpdateMedia");
                sd.AddParameter("@mID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.Empty);
                sd.AddParameter("@FileContent", SqlDbType.Image, ParameterDirection.Input, null);
                sd.AddParameter("@FileName", SqlDbType.VarChar, ParameterDirection.Input, "");
                sd.AddParameter("@FileMD5", SqlDbType.VarChar, ParameterDirection.Input, "");
                foreach (QuestionFileInfo f in fil)
                {
                    if (f.MediaID != Guid.Empty)
                    {
                        sd.EditParameter("@mID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, f.MediaID);
                        sd.EditParameter("@FileContent", SqlDbType.Image, ParameterDirection.Input, f.FileContent);
                        sd.EditParameter("@FileName", SqlDbType.VarChar, ParameterDirection.Input, f.FileName);
                        sd.EditParameter("@FileMD5", SqlDbType.VarChar, ParameterDirection.Input, f.FileMD5);
                        sd.ExecuteCommand();
                    }
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        public static void SaveFileList(Guid qID, ref List<QuestionFileInfo> fil, ref DataAccessLayer.SqlData sd)
        {
            try
            {
                // Updating before adding is required: AddFileList assigns IDs, so the reverse
                // order would also run UpdateMedia on every file just inserted.
                UpdateFile(ref fil, ref sd);
                AddFileList(qID, ref fil, ref sd);
            }
            catch (Exception ex)
            {

                throw ex;
            }

            
        }

        public static void GetFileList(Guid qID, ref List<QuestionFileInfo> fil, ref DataAccessLayer.SqlData sd)
        {
            SqlDataReader sr = null;
            try
            {
                sd.CreateCommand("GetMedia");
                sd.AddParameter("@qID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, qID);
                sr = sd.ExecuteCommandSqlDataReader();
                // The caller's list is replaced only after the reader has opened, so if the
                // command fails before that the caller keeps its old list.
                fil = new List<QuestionFileInfo>();
                while (sr.Read())
                {
                    QuestionFileInfo file = new QuestionFileInfo();
                    // These direct casts throw if a column holds DBNull, which ends the read and
                    // leaves the list only partly filled.
                    file.FileContent = (byte[])sr["FileContent"];
                    file.FileMD5 = sr["FileMD5"].ToString();
                    file.FileName = sr["FileName"].ToString();
                    file.FileType = (FileCategory)sr["FileType"];
                    file.MediaID = (Guid)sr["mID"];
                    file.MediaType = (MediaCategory)sr["MediaType"];
                    file.QuestionID = qID;
                    fil.Add(file);
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
            finally
            {
                // The reader is closed even when a cast fails partway through the rows.
                if (sr != null)
                    sr.Close();
            }
        }

        public static void DeleteFileList(ref List<Guid> dfile, ref DataAccessLayer.SqlData sd)
        {
            try
            {
                string sql = "";
                foreach (Guid i in dfile)
                {
                    // Each ID adds a clause such as "mID='g' OR ", so two IDs give "mID='a' OR
                    // mID='b' OR ".
                    sql += "mID='" + i.ToString() + "' OR ";
                }
                if(!sql.Equals(""))
                {
                    // Cutting the last three characters removes the final "OR " and leaves a
                    // trailing space, for example "mID='a' "; an empty ID list skips the call
                    // entirely.
                    sql = sql.Substring(0, sql.Length - 3);
                    sd.CreateCommand("DeleteMedia");
                    sd.AddParameter("@sql", SqlDbType.VarChar, ParameterDirection.Input, sql);
                    sd.ExecuteCommand();
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
    }
}
