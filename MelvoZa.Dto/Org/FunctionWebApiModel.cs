/*
 * Converts functions into web API models in two shapes. FunctionWebApiModel copies a
 * FunctionInfo's id, name, target, command, icon class, parent id and names in four languages.
 * FunctionPermissionModel extends it with the parent's name and a permission value.
 */
using System;


namespace MelvoZa.Dto.Org
{
    [Serializable]
    public class FunctionWebApiModel
    {
        public FunctionWebApiModel()
        {

        }

        /// <summary>
        /// The FunctionInfo must not be null. functionUrl is not copied and stays null until a
        /// caller sets it.
        /// </summary>
        public FunctionWebApiModel(FunctionInfo info)
        {
            this.id = info.ID;
            this.name = info.Name;
            this.target = info.Target;
            this.command = info.Command;
            this.iconClass = info.IconClass;
            this.func_name_cn = info.func_name_cn;
            this.func_name_en = info.func_name_en;
            this.func_name_tw = info.func_name_tw;
            this.func_name_ja = info.func_name_ja;
            this.parentId = info.ParentId;
        }

        public string id { get; set; }

        public string name { get; set; }

        public bool target { get; set; }

        public string command { get; set; }

        public string iconClass { get; set; }

        /// <summary>
        /// Neither constructor here sets this, so it is null unless assigned.
        /// </summary>
        public string functionUrl { get; set; }

        public string func_name_cn { get; set; }

        public string func_name_tw { get; set; }

        public string func_name_ja { get; set; }

        public string func_name_en { get; set; }

        public string parentId { get; set; }
    }

    public class FunctionPermissionModel : FunctionWebApiModel
    {
        public FunctionPermissionModel()
        {
        }

        /// <summary>
        /// The implicit base() call runs first. This constructor copies a narrower set than the
        /// base one, so target, command, iconClass and parentId stay at their defaults.
        /// </summary>
        public FunctionPermissionModel(FunctionInfo info, FunctionPermission permValue)
        {
            this.id = info.ID;
            this.name = info.Name;
            this.permValue = permValue;
            this.parentName = info.ParentName;
            this.func_name_cn = info.func_name_cn;
            this.func_name_en = info.func_name_en;
            this.func_name_tw = info.func_name_tw;
            this.func_name_ja = info.func_name_ja;
        }


        public string parentName { get; set; }

        public FunctionPermission permValue { get; set; }
    }
}
