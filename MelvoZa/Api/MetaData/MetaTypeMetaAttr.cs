/*
 * Describes a metadata type, the form settings that store it and its attributes, each with an
 * input control. MetaTypeDataModel creates its FormModel and an empty attribute list in its
 * constructor, and MetaAttrDataModel creates its ControlModel, so a new model can be filled in
 * without null checks unless a caller assigns null later. FormModel and ControlModel are plain
 * holders of strings and a form version number.
 */
using System.Collections.Generic;

namespace MelvoZa.Api.MetaData
{
    public class MetaTypeDataModel
    {
        public MetaTypeDataModel()
        {
            FormModel = new FormModel();
            MetaAttrList = new List<MetaAttrDataModel>();
        }
        public string TypeId {set;get;}
        public string TypeName {set;get;}
        public string TypeDescription {set;get;}      
        public FormModel FormModel { set; get; }

        /// <summary>
        /// Starts as an empty List, so items can be added straight after construction.
        /// </summary>
        public IList<MetaAttrDataModel> MetaAttrList {set;get;}
    }


    public class FormModel
    {
        public string Id { set; get; }
        public string Name { set; get; }
        public string Description{set;get;}
        public int FormVer{set;get;}
        public string FormSettingId {set;get;}
        public string GroupId { set; get; }
        public string ConnStringKey { get; set; }
        public string TableName { set; get; }
        public string PrimaryKey { set; get; }
        public string Creator { set; get; }
        public string CreateTime { set; get; }
    }

    public class ControlModel
    {
        public string Id{set;get;}
        public string ControlId {set;get;}        
        public string ControlType {set;get;}
        public string Name { set; get; }
        public string FiledName { set; get; }
        public string ControlValue1 {set;get;}
        public string ControlValue2 { set; get; }
    }

    public class MetaAttrDataModel
    {
        public MetaAttrDataModel() {
            ControlModel = new ControlModel();
        }    
        public string AttrId {set;get;}
        public string AttrName { set; get; }
        public string AttrValue { set; get; }
        /// <summary>
        /// Created in the constructor; it is replaced only by assigning a new ControlModel.
        /// </summary>
        public ControlModel ControlModel {set;get;}
    }

}
