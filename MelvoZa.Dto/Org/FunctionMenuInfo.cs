/*
 * A menu node built from a FunctionInfo. It holds the function's names in four languages, its url,
 * target, command, parent id, flags, icon and sort order, and a children list so nodes can form a
 * tree. MessagePackObject(true) keys members by property name, so renaming a property changes the
 * serialized form.
 */
using System.Collections.Generic;
using MessagePack;

namespace MelvoZa.Dto.Org
{
    [System.Serializable]
    [MessagePackObjectAttribute(true)]
    public class FunctionMenuInfo
    {

        public FunctionMenuInfo()
        {
        }
        /// <summary>
        /// Copies FunctionInfo fields one to one and puts IconClass into icon. parentName,
        /// permValue and children are left unset.
        /// </summary>
        public FunctionMenuInfo(FunctionInfo info)
        {
            this.id = info.ID;
            this.name = info.Name;
            this.target = info.Target;
            this.command = info.Command;
            this.url = info.Url;
            this.parentId = info.ParentId;
            this.isEnabled = info.isEnabled;
            this.isSystem = info.isSystem;
            this.func_name_cn = info.func_name_cn;
            this.func_name_en = info.func_name_en;
            this.func_name_tw = info.func_name_tw;
            this.func_name_ja = info.func_name_ja;
            this.icon = info.IconClass;
            this.sort = info.Sort;
        }
        /// <summary>
        /// Makes the same copy as the single-argument constructor, then also stores the given
        /// permission and the parent's name.
        /// </summary>
        public FunctionMenuInfo(FunctionInfo info,FunctionPermission permValue)
        {
            this.id = info.ID;
            this.name = info.Name;
            this.target = info.Target;
            this.command = info.Command;
            this.url = info.Url;
            this.parentId = info.ParentId;
            this.isEnabled = info.isEnabled;
            this.isSystem = info.isSystem;
            this.func_name_cn = info.func_name_cn;
            this.func_name_en = info.func_name_en;
            this.func_name_tw = info.func_name_tw;
            this.func_name_ja = info.func_name_ja;
            this.icon = info.IconClass;
            this.sort = info.Sort;
            this.permValue = permValue;
            this.parentName = info.ParentName;
        }
        public string id { get; set; }
        public string name { get; set; }
        public string url { get; set; }
        public bool target { get; set; }
        public string command { get; set; }
        public string operation { get; set; }
        public string func_name_cn { get; set; }
        public string func_name_tw { get; set; }
        public string func_name_ja { get; set; }
        public string func_name_en { get; set; }

        public string parentId { get; set; }

        public string parentName { get; set; }

        public int isEnabled { get; set; }

        public int isSystem { get; set; }

        public string icon { get; set; }

        public int sort { get; set; }

        /// <summary>
        /// Neither constructor sets iconClass or functionUrl; the copied values go to icon and url.
        /// children also stays null until a caller assigns a list.
        /// </summary>
        public string iconClass { get; set; }
        public string functionUrl { get; set; }

        public List<FunctionMenuInfo> children { get; set; }

        public FunctionPermission permValue { get; set; }
    }
}
