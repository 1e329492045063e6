/*
 * Base bulk command holding the target index, document id, payload and action type. It turns into
 * an Elasticsearch bulk entry either as a NEST IBulkOperation or as raw newline-separated bulk
 * JSON. The payload is kept both as Data and as a lazily cached JSON string whose naming rules
 * depend on the index. Subclasses set CommandType in their constructors and override ToBulkJson;
 * the base constructor only assigns a CommandId, so CommandType stays 0 unless set.
 */
using MelvoZa.ElasticSearch.Serialization;
using Nest;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;

namespace MelvoZa.ElasticSearch.Bulks.Commands
{
    /// <summary>
    /// ES命令抽象
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class ESCommand<T> : ICommandDescriptor where T : class
    {
        /// <summary>
        /// Cache behind DataJson; null means not yet serialized or assigned.
        /// </summary>
        private string dataJson;

        /// <summary>
        /// 数据类型
        /// </summary>
        public Type DataType { get; set; } = typeof(T);

        public DateTime CreateTime { get; set; } = DateTime.Now;
        /// <summary>
        /// Feeds retry_on_conflict in UpdateCommand; the base ToBulkJson writes a fixed 3 instead.
        /// </summary>
        public int Retry { get; set; } = 3;

        public ESCommand()
        {
            // Each new instance gets a fresh GUID; the public setter lets a deserializer restore a
            // stored one.
            CommandId = Guid.NewGuid().ToString();
        }

        /// <summary>
        /// 命令ID 唯一
        /// </summary>
        public string CommandId { get; set; }

        public string IndexName
        {
            get; set;
        }

        public string Id
        {
            get; set;
        }


        /// <summary>
        /// Json.NET skips Data, so after a Json.NET round trip the payload survives only through
        /// DataJson.
        /// </summary>
        [JsonIgnore]
        public T Data
        {
            get; set;
        }

        public string DataJson
        {
            get
            {
                if (dataJson == null)
                {
                    // Indexes named "file" or "folder" get all-lowercase property names; any other
                    // index gets first-letter-lowercase names and ISO dates. The result is cached,
                    // so changing Data or IndexName after the first read has no effect. A null
                    // Data serializes to the string "null".
                    if (this.IndexName == "file" || this.IndexName == "folder")
                    {

                        dataJson = JsonConvert.SerializeObject(Data, CustomerSerialzerSetting.SearchSerialzerSetting);
                    }
                    else
                    {
                        dataJson = JsonConvert.SerializeObject(Data, CustomerSerialzerSetting.OtherSerialzerSetting);
                    }

                }

                return dataJson;
            }
            set
            {
                dataJson = value;
            }
        }

        /// <summary>
        /// 命令类型
        /// </summary>
        public CommandType CommandType
        {
            get; set;
        }

        public DateTime ExecuteTime { get; set; }

        public string CustomScript { get; set; }

        public string FailureMessage { get; set; }

        /// <summary>
        /// 生成ES包含json字符串的命令（与下面方式二选一）
        /// </summary>
        /// <returns></returns>
        [Obsolete("逐步弃用")]
        public virtual IBulkOperation ToBulkOperation()
        {
            IBulkOperation operation = null;
            // Deserializes DataJson back into DataType so NEST gets the original type. Index, and
            // any unlisted value, matches no case and yields null.
            switch (CommandType)
            {
                case CommandType.Create:
                    operation = new BulkCreateOperation<object>(JsonConvert.DeserializeObject(DataJson, this.DataType)) { Index = IndexName };
                    if (!string.IsNullOrEmpty(Id))
                        operation.Id = Id;
                    break;

                case CommandType.Update:
                    var dataObj = JsonConvert.DeserializeObject(DataJson, this.DataType);
                    operation = new BulkUpdateOperation<object, object>(Id) { Index = IndexName, Doc = dataObj };

                    break;

                case CommandType.Delete:
                    operation = new BulkDeleteOperation<object>(Id) { Index = IndexName };
                    break;
            }

            return operation;

        }

        /// <summary>
        /// 生成ES包含json字符串的命令（与上面方式二选一）
        /// </summary>
        /// <returns></returns>
        public virtual string ToBulkJson(ESClient esClient = null)
        {
            string json = null;

            // Lines are joined with Environment.NewLine, so the separator is "\r\n" on Windows and
            // "\n" elsewhere; no trailing newline is added.
            string linefeed = Environment.NewLine;
            // Reads DataJson, so the body is serialized from Data unless DataJson was read or set
            // earlier.
            switch (CommandType)
            {
                case CommandType.Create:

                    // "_id" is written only for a non-blank Id; otherwise Elasticsearch generates
                    // one.
                    if (string.IsNullOrWhiteSpace(Id))
                    {
                        json = "{\"create\":{\"_index\":\"" + IndexName + "\",\"_type\":\"_doc\" }}";
                    }
                    else
                    {
                        json = "{\"create\":{\"_index\":\"" + IndexName + "\",\"_type\":\"_doc\",\"_id\":\"" + Id + "\" }}";
                    }

                    json = json + linefeed + DataJson;
                    break;
                case CommandType.Update:
                    // Ignores Retry and always writes 3. Example: IndexName "user" and Id "7" give
                    // {"update":{"_index":"user","_type":"_doc","_id":"7","retry_on_conflict" : 3
                    // }}, then a newline, then {"doc":...}.
                    json = "{\"update\":{\"_index\":\"" + IndexName + "\",\"_type\":\"_doc\",\"_id\":\"" + Id + "\",\"retry_on_conflict\" : 3 }}";
                    json = json + linefeed;
                    json = json + "{\"doc\":" + DataJson + "}";
                    break;
                case CommandType.Delete:
                    json = "{\"delete\":{\"_index\":\"" + IndexName + "\",\"_type\":\"_doc\",\"_id\":\"" + Id + "\" }}";
                    break;
                case CommandType.Index:
                    if (string.IsNullOrWhiteSpace(Id))
                    {
                        json = "{\"index\":{\"_index\":\"" + IndexName + "\",\"_type\":\"_doc\" }}";
                    }
                    else
                    {
                        json = "{\"index\":{\"_index\":\"" + IndexName + "\",\"_type\":\"_doc\",\"_id\":\"" + Id + "\" }}";
                    }

                    json = json + linefeed + DataJson;
                    break;
            }
            // Null when CommandType matches no case, such as the default 0.
            return json;
        }


    }

    /// <summary>
    /// 命令类型
    /// </summary>
    public enum CommandType
    {
        // 摘要:
        //     Represents a create operation
        Create = 1,
        // 摘要:
        //     Represents an update operation
        Update = 2,
        // 摘要:
        //     Represents a delete operation
        Delete = 4,
        // 摘要:
        //     Represents an index operation
        Index = 8
    }
}
