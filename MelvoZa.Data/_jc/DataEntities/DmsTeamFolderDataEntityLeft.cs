/*
 * Extends IEDoc2FolderSimple with two extra fields, a stick object value and a stick creation
 * time, exposed through virtual properties backed by private fields.
 */
using MelvoZa.Document;
using System;

namespace MelvoZa.Data._jc.DataEntities
{
    public class DmsTeamFolderDataEntityLeft : IEDoc2FolderSimple
    {
        private int _stick_Object ;
        private DateTime _stick_createTime ;
        public virtual int Stick_Object { get { return _stick_Object; } set { _stick_Object = value; } }
        public virtual DateTime Stick_CreateTime { get { return _stick_createTime; } set { _stick_createTime = value; } }
    }
}
