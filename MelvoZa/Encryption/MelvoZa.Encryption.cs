/*
 * Record of one file-encryption entry: its ID and state, the file's identity, version, name,
 * location and type, timestamps, and an authentication client type.
 */
using MelvoZa.Api.Encryption;
using MelvoZa.Dto.Org;
using System;

namespace MelvoZa.Encryption
{
    [Serializable]
    public class PriroRo2Encryption
    {
        #region constructors

        public PriroRo2Encryption()
        {
  
        }
       
        #endregion

        #region Persistent Properties

        public int EncryptId { get; set; }

        /// <summary>
        /// Nullable columns keep an unknown value distinct from 0; HasValue tells the two apart.
        /// </summary>
        public Nullable<int> FileId { get; set; }

        public Nullable<int> FileParentFolderId { get; set; }

        public Nullable<int> FileOpFileType { get; set; }

        public Nullable<int> FileOperatorId { get; set; }

        public Nullable<int> FileType { get; set; }

        public Nullable<int> FileVerId { get; set; }

        public Nullable<int> FileVerNum { get; set; }

        public string FileName { get; set; }

        public string FileLastVerExtName { get; set; }

        public Nullable<int> FileSubVerNum { get; set; }

        public Nullable<DateTime> EncryptCreateTime { get; set; }

        public Nullable<DateTime> EncryptModifyTime { get; set; }

        public Nullable<int> FileState { get; set; }

        /// <summary>
        /// Unlike most fields here, EncryptState is not nullable and is 0 on a new instance.
        /// </summary>
        public int EncryptState { get; set; }

        public Nullable<int> FileRegionId { get; set; }

        public string FileAddress { get; set; }

        public AuthenticationClientType ClientType { get; set; }
        #endregion
    }

}
