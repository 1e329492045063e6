using MelvoZa.ElasticSearch.Bulks;
using MelvoZa.ElasticSearch.Bulks.Commands;
using MelvoZa.Package.Log;
using Elasticsearch.Net;
using Microsoft.Extensions.DependencyInjection;
using Nest;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace MelvoZa.ElasticSearch
{
    /// <summary>
    /// Instances are independent clients, but the index cache, its lock and the registered default
    /// settings are static, so every ESClient in the process shares them.
    /// </summary>
    public class ESClient
    {
        #region Props

        /// <summary>
        /// Alias names that start out in the index cache, so CheckIndex never creates an index for
        /// them; Search and SearchByHttpClinet also match these exact names to decide which
        /// highlight fields to copy into the source.
        /// </summary>
        public const string INDEX_FILE = "file";
        public const string INDEX_FOLDER = "folder";

        /// <summary>
        /// Only ESURLS and ESCLIENTDEBUG are read in this class, both as environment variable
        /// names; ESURLS holds one or more node URLs separated by SPLITCHAR.
        /// </summary>
        public const string ESSECTION = "ESClient";
        public const string ESURLS = "ESURL";
        public const string ESURL = "ESURL";
        public const string ESCLIENTDEBUG = "ESCLIENTDEBUG";

        public const char SPLITCHAR = ',';

        /// <summary>
        /// 公共
        /// </summary>
        public const string COMMONINDEXSTART = "common";
        /// <summary>
        /// 业务检索
        /// </summary>
        public const string SEARCHINDEXSTART = "search";
        /// <summary>
        /// 文档类型
        /// </summary>
        public const string DOCUMENTTYPE = "_doc";

        #endregion

        #region Index Props
        /// <summary>
        /// 一个索引，至少要添加一次数据，索引才会被创建
        /// <para>1、如果是业务数据，get 操作就会304，</para>
        /// <para>2、如果是配置数据，get会dependency error ，这种情况插入一条临时数据，或带_mapping的索引直接过</para>
        /// </summary>
        private static object lockKey = new object();
        /// <summary>
        /// Names of aliases already confirmed or created, so CheckIndex reaches the cluster only
        /// once per name per process; DeleteIndex removes a name after a successful delete so it
        /// can be created again, and lockKey serialises the check-and-add in CheckIndex.
        /// </summary>
        private static HashSet<string> Indexes = new HashSet<string>
        {
            INDEX_FILE,
            INDEX_FOLDER
        };
        #endregion

        #region Private

        /// <summary>
        /// ElasticSearch高阶语言的客户端
        /// </summary>
        private ElasticClient _elasticClient;
        /// <summary>
        /// Low-level client over the same settings, used wherever the body is a raw JSON string or
        /// a typed response such as StringResponse is wanted instead of a NEST model.
        /// </summary>
        private ElasticLowLevelClient _elasticLowLevelClient;

        /// <summary>
        /// 配置
        /// </summary>
        private ConnectionSettings _connectionSettings;
        /// <summary>
        /// 是否开启debug模式
        /// <para>如果值为null，则会读取环境变量"ESCLIENTDEBUG"为"1"启用</para>
        /// </summary>
        public bool DebugInfo { get; set; }

        #region Bulk属性
        /// <summary>
        /// 批处理的名称
        /// </summary>
        private string BulkName = null;
        // 最后处理的时间
        private DateTime LastProcessTime = DateTime.Now;
        /// <summary>
        /// Seconds between batch checks in BulkTask; readonly, so it can only be changed through
        /// the constructors' periodicTime argument.
        /// </summary>
        private readonly int PeriodicTime = 2;//2秒钟，定时器
        /// <summary>
        /// Batch size read by BulkTask: a batch is taken once this many commands are waiting or
        /// PeriodicTime has passed, and at most this many are loaded per bulk request.
        /// </summary>
        private readonly int ProcessNumber = 20;
        /// <summary>
        /// 批处理Command
        /// </summary>
        private CommandRepository _commandRepository;
        #endregion
        #endregion

        #region 静态成员
        /// <summary>
        /// Used both as the RetryOnConflict count for typed and script updates and as the highest
        /// Retry value at which BulkTask still re-queues a failed command, so a command is sent at
        /// most four times in total.
        /// </summary>
        public const int ESCOMMANDRETRY = 3;
        /// <summary>
        /// 索引名字别名
        /// </summary>
        public const string INDEXNAMEALIAS = "_1";
        /// <summary>
        /// 全局设置存储
        /// </summary>
        private static ConnectionSettings _defaultConnectionSettings;
        /// <summary>
        /// Null means no default was registered, so each constructor falls back to the
        /// ESCLIENTDEBUG environment variable; a registered true or false overrides it.
        /// </summary>
        private static bool? _defaultDebugInfo;
        #endregion

        #region Contructors

        /// <summary>
        /// 使用 ES_URL配置 
        /// </summary>
        /// <param name="bulkName">批处理目录名字</param>
        public ESClient(string bulkName, int periodicTime = 2, int processNumber = 20)
        {
            // A default registered through AddESClient takes priority over the environment; the
            // settings built from the environment are kept only on this instance, so each new
            // client reads and parses the variable again.
            if (_defaultConnectionSettings == null)
            {
                var esurls = Environment.GetEnvironmentVariable(ESURLS);
                if (!String.IsNullOrWhiteSpace(esurls))
                {
                    // Each entry must be an absolute URI or the Uri constructor throws; entries
                    // are not trimmed, so spaces around a comma become part of the URI text.
                    var uris = esurls.Split(SPLITCHAR).Select(x => new Uri(x));
                    // Count and First both enumerate the lazy Select, so the URIs are parsed again
                    // for each call; with one URL a single-node pool is used, with more a static
                    // pool that spreads requests over all of them.
                    if (uris.Count() == 1)
                    {
                        _connectionSettings = new ConnectionSettings(new Elasticsearch.Net.SingleNodeConnectionPool(uris.First()), EsServiceLocator.EsConnection);
                    }
                    else
                    {
                        var staticConnection = new Elasticsearch.Net.StaticConnectionPool(uris);
                        _connectionSettings = new ConnectionSettings(staticConnection, EsServiceLocator.EsConnection);
                    }

                    // Field names are inferred by lowercasing property names, e.g. FileName maps
                    // to "filename", which is why the search helpers look up lowercase keys such
                    // as "filename", "filecontent" and "foldername".
                    _connectionSettings = _connectionSettings
                        .DefaultFieldNameInferrer(p => p.ToLower());
                }
                else
                {
                    // Reached only when no default was registered and ESURLS is null, empty or
                    // whitespace.
                    throw new Exception("ESClient not  found  settings ");
                }
            }
            else
            {
                _connectionSettings = _defaultConnectionSettings;
            }
            // Only the exact string "1" enables debug output from the environment; values such as
            // "true" leave it off.
            DebugInfo = _defaultDebugInfo ?? Environment.GetEnvironmentVariable(ESCLIENTDEBUG) == "1";

            this.PeriodicTime = periodicTime;
            this.ProcessNumber = processNumber;

            // The repository is opened with the bulk name and is where every non-sync write places
            // its command.
            BulkName = bulkName;
            _commandRepository = new CommandRepository(BulkName);

            // Must run last, since both clients are built from _connectionSettings and never
            // rebuilt, so later changes to the settings object reach existing clients only if the
            // library reads them per request.
            this.InitEsClient();
        }
        /// <summary>
        /// 使用指定ESurl创建ES客户端
        /// </summary>
        /// <param name="connectionSettings">EsUri，允许配置sniff模式，http连接池、线程告诉等 </param>
        /// <param name="bulkName">批处理目录名字</param>
        public ESClient(ConnectionSettings connectionSettings, string bulkName, int periodicTime = 2, int processNumber = 20)
        {
            // Used as given, and the registered default is ignored on this path; the caller
            // controls node pool, sniffing and field name inference, so lowercase field names only
            // hold if the caller configures them.
            _connectionSettings = connectionSettings;
            DebugInfo = _defaultDebugInfo ?? Environment.GetEnvironmentVariable(ESCLIENTDEBUG) == "1";

            this.PeriodicTime = periodicTime;
            this.ProcessNumber = processNumber;

            BulkName = bulkName;
            _commandRepository = new CommandRepository(BulkName);
            this.InitEsClient();
        }

        /// <summary>  
        /// 初始化ES客户端   
        /// </summary> 
        private void InitEsClient()
        {
            // Both clients share one settings object, so node pool and serializer settings stay
            // the same for both APIs.
            _elasticClient = new ElasticClient(this._connectionSettings);
            _elasticLowLevelClient = new ElasticLowLevelClient(this._connectionSettings);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Double-checked: the outer Contains skips the lock for known names, and the inner one
        /// stops two threads that both missed from creating the same index; e.g. indexName "orders"
        /// ensures index "orders_1" exists with alias "orders" and then caches "orders". The name
        /// is cached only when creation or alias setup reports success, so a failed attempt is
        /// retried on the next write.
        /// </summary>
        private void CheckIndex<T>(string indexName) where T : class
        {
            if (!Indexes.Contains(indexName))
            {
                lock (lockKey)
                {
                    if (!Indexes.Contains(indexName)
                        && this.CreateIndexWithGivenAliasIfNotExists<T>(indexName + INDEXNAMEALIAS, indexName))
                    {
                        Indexes.Add(indexName);
                    }
                }
            }
        }
        /// <summary>
        /// 添加ConnectionShttings
        /// </summary>
        public static void AddESClient(ConnectionSettings connectionSettings, bool? debugInfo = null)
        {
            // Affects only clients constructed afterwards, because each constructor copies the
            // settings reference when it runs; it must be called before the first constructor if
            // the ESURLS environment variable is absent.
            _defaultConnectionSettings = connectionSettings;
            _defaultDebugInfo = debugInfo;
        }

        #endregion

        #region 集群健康和操作

        /// <summary>
        /// ping操作
        /// </summary>
        /// <returns></returns>
        public bool Ping()
        {
            // Success reflects whether the HTTP call succeeded; in non-debug mode LogInfo prints
            // the details only when it failed.
            var response = this._elasticClient.Ping();

            this.LogInfo($"{response.ApiCall.Success},{response.DebugInformation}", response);

            return response.ApiCall.Success;
        }

        public async Task<bool> PingAsync()
        {
            var response = await this._elasticClient.PingAsync();

            this.LogInfo($"{response.ApiCall.Success},{response.DebugInformation}", response);

            return response.ApiCall.Success;
        }


        /// <summary>
        /// 查看集群健康度
        /// </summary>
        /// <returns></returns>
        public bool ClusterHealth()
        {
            // Only whether the health request itself succeeded is returned; the cluster status
            // value (green, yellow or red) in the response is not checked.
            var response = this._elasticClient.Cluster.Health();

            this.LogInfo($"{response.ApiCall.Success},{response.DebugInformation}", response);

            return response.ApiCall.Success;
        }

        public async Task<bool> ClusterHealthAsync()
        {
            var response = await this._elasticClient.Cluster.HealthAsync();

            this.LogInfo($"{response.ApiCall.Success},{response.DebugInformation}", response);

            return response.ApiCall.Success;
        }

        #endregion

        #region 索引操作

        /// <summary>
        /// 创建索引
        /// </summary>
        /// <param name="alias">索引别名</param>
        /// <param name="index">如果不指定，就使用别名+"_1"为索引名称</param>
        /// <param name="schema"></param>
        /// <returns></returns>
        public bool IndicesCreate(string alias, string schema, string index = null)
        {
            // e.g. IndicesCreate("orders", schema) creates "orders_1" with alias "orders", while a
            // supplied index name is used unchanged.
            index = GenerateDefaultIndexNameByAlias(alias, index);
            // The name added to the cache is the physical index name, while CheckIndex caches
            // alias names; because HashSet.Add returns false for a name already present, a second
            // call for the same index returns false even though the index exists.
            return this.CreateIndexWithGivenAliasIfNotExists(index, alias, schema)
                && Indexes.Add(index);
        }

        public async Task<bool> IndicesCreateAsync(string alias, string schema, string index = null)
        {
            index = GenerateDefaultIndexNameByAlias(alias, index);
            // The async path creates the index from the schema without a separate alias call, so
            // the alias comes only from what the schema body itself declares when the index is
            // new.
            return await this.CreateIndexWithGivenAliasIfNotExistsAsync(index, alias, schema)
                && Indexes.Add(index);
        }
        /// <summary>
        /// 删除indeX
        /// </summary>
        /// <param name="indexName"></param>
        /// <returns></returns>
        public bool DeleteIndex(string indexName)
        {
            // The argument is treated as an alias and resolved to the indexes behind it; an empty
            // result means nothing to delete, which counts as success.
            var existings = _elasticClient.GetIndicesPointingToAlias(indexName);

            if (existings != null && existings.Count > 0)
            {
                // Only the first index behind the alias is deleted; any others stay in place.
                var response = _elasticClient.Indices.Delete(Indices.Index(existings.First()));

                // The cache entry is removed inside this log message through the short-circuiting
                // &&, so it happens only on a successful delete; dropping or reworking this line
                // would also stop clearing the cache, and later writes would then skip recreating
                // the index.
                LogInfo($"{response.ApiCall.Success},{response.DebugInformation},{response.ApiCall.Success && Indexes.Remove(indexName)}", response);

                return response.ApiCall.Success;
            }

            return true;
        }

        public async Task<bool> DeleteIndexAsync(string indexName)
        {
            var existings = await _elasticClient.GetIndicesPointingToAliasAsync(indexName);

            if (existings != null && existings.Count > 0)
            {
                var response = await _elasticClient.Indices.DeleteAsync(Indices.Index(existings.First()));

                // Same as the synchronous version: the cache entry is removed inside the log
                // message, only when the delete succeeded.
                LogInfo($"{response.ApiCall.Success},{response.DebugInformation},{response.ApiCall.Success && Indexes.Remove(indexName)}", response);

                return response.ApiCall.Success;
            }

            return true;
        }
        /// <summary>
        /// 判断Index是否存在
        /// </summary>
        /// <param name="alias"></param>
        /// <param name="index"></param>
        public bool IndexExists(string alias, string index = null)
        {
            // With no index given, the alias name itself is checked, which the exists API resolves
            // through the alias; e.g. IndexExists("orders") asks about "orders".
            index = string.IsNullOrWhiteSpace(index) ? alias : index;

            var response = this._elasticClient.Indices.Exists(index);

            // False when the call fails as well as when the index is missing, so a connection
            // error reads as "does not exist".
            return response.ApiCall.Success && response.Exists;
        }

        public async Task<bool> IndexExistsAsync(string alias, string index = null)
        {
            // Unlike the synchronous version, a missing index name becomes alias + "_1", e.g.
            // IndexExistsAsync("orders") asks about "orders_1".
            index = GenerateDefaultIndexNameByAlias(alias, index);

            var response = await this._elasticClient.Indices.ExistsAsync(index);

            return response.ApiCall.Success && response.Exists;
        }

        #endregion 索引操作


        #region CURD Action

        /// <summary>
        /// 添加索引数据
        /// </summary>
        /// <typeparam name="T">文档类型</typeparam>
        /// <param name="indexName">索引名称</param>
        /// <param name="data">文档</param>
        /// <param name="sync"></param>
        /// <returns></returns>
        public string Index<T>(string indexName, T data, bool sync = true) where T : class
        {
            // CheckIndex runs on both paths, so even a queued write first makes sure the alias and
            // its index exist.
            CheckIndex<T>(indexName);
            if (sync)
            {
                // Without an explicit id Elasticsearch generates one, and that generated id is
                // what is returned; on failure response.Id may be null.
                var response = _elasticClient.Index<T>(data, idx => idx.Index(indexName));

                this.LogInfo($"{response.ApiCall.Success},{response.DebugInformation}", response);

                return response.Id;
            }
            else
            {
                // Non-sync writes only store a command in the repository and return its result as
                // text, not a document id; the document reaches Elasticsearch only when the queued
                // command is later sent in a bulk request.
                var response = _commandRepository.Insert<T>(new CreateCommand<T>
                {
                    IndexName = indexName,
                    Data = data,
                    CommandType = CommandType.Index
                });

                this.LogInfo("ESClient Index ," + response, null);

                return response.ToString();
            }
        }


        /// <summary>
        /// 添加索引数据,指定文档ID的方式
        /// </summary>
        /// <typeparam name="T">文档类型</typeparam>
        /// <param name="indexName">索引</param>
        /// <param name="idGet"></param>
        /// <param name="data">文档</param>
        /// <returns></returns>
        public string Index<T>(string indexName, T data, Func<T, string> idGet, bool sync = true) where T : class
        {
            CheckIndex<T>(indexName);

            if (sync)
            {
                // idGet is applied to the document to give the id, e.g. a selector x => x.Code
                // writes the document under its Code value; an existing document with that id is
                // replaced.
                var response = _elasticClient.Index<T>(data, idx => idx.Index(indexName).Id(idGet(data)));

                this.LogInfo($"{response.ApiCall.Success},{response.DebugInformation}", response);

                return response.Id;
            }
            else
            {
                var response = _commandRepository.Insert<T>(new CreateCommand<T>
                {
                    IndexName = indexName,
                    Id = idGet(data),
                    Data = data,
                    CommandType = CommandType.Index
                });

                this.LogInfo("ESClient Index ," + response, null);

                return response.ToString();
            }
        }

        /// <summary>
        /// 添加索引数据
        /// </summary>
        /// <typeparam name="T">文档类型</typeparam>
        /// <param name="indexName">索引名称</param>
        /// <param name="data">文档</param>
        /// <returns></returns>
        public string Create<T>(string indexName, T data, bool sync) where T : class
        {
            CheckIndex<T>(indexName);

            if (sync)
            {
                // A create request fails with a conflict when the id already exists, unlike Index
                // which overwrites; with no id supplied, one is generated.
                var response = _elasticClient.Create<T>(data, idx => idx.Index(indexName));

                this.LogInfo($"{response.ApiCall.Success},{response.DebugInformation}", response);

                return response.Id;
            }
            else
            {
                // Queued as CommandType.Create, which BulkTask treats specially: a 409 conflict
                // for such a command is logged and dropped rather than retried.
                var response = _commandRepository.Insert<T>(new CreateCommand<T>
                {
                    IndexName = indexName,
                    Data = data,
                    CommandType = CommandType.Create
                });
                this.LogInfo($"ESClient Index ,{response}", null);

                return response.ToString();
            }
        }

        /// <summary>
        /// 添加索引数据,指定文档ID的方式
        /// </summary>
        /// <typeparam name="T">文档类型</typeparam>
        /// <param name="indexName">索引</param>
        /// <param name="idGet"></param>
        /// <param name="data">文档</param>
        /// <returns></returns>
        public string Create<T>(string indexName, T data, Func<T, string> idGet, bool sync = true) where T : class
        {
            CheckIndex<T>(indexName);

            if (sync)
            {
                // The id from idGet makes a repeated create of the same document fail with a
                // conflict instead of writing a second copy.
                var response = _elasticClient.Create<T>(data, idx => idx.Index(indexName).Id(idGet(data)));

                this.LogInfo($"{response.ApiCall.Success},{response.DebugInformation}", response);

                return response.Id;
            }
            else
            {
                var response = _commandRepository.Insert<T>(new CreateCommand<T>
                {
                    IndexName = indexName,
                    Id = idGet(data),
                    Data = data,
                    CommandType = CommandType.Create
                });

                this.LogInfo($"ESClient Index ,{response}", null);

                return response.ToString();
            }
        }

        /// <summary>
        /// 添加索引数据
        /// </summary>
        /// <typeparam name="T">类型</typeparam>
        /// <param name="indexName">索引名称</param>
        /// <param name="data">文档</param>
        /// <returns></returns>
        [Obsolete("请使用同步方法，同步方法已改为批处理方式，异步方法仍然可用但是已不建议使用")]
        public async Task<string> IndexAsync<T>(string indexName, T data) where T : class
        {
            CheckIndex<T>(indexName);

            // Runs against Elasticsearch at once without the repository, after the same CheckIndex
            // step as the synchronous methods.
            var response = await _elasticClient.IndexAsync<T>(data, idx => idx.Index(indexName));

            this.LogInfo($"{response.ApiCall.Success},{response.DebugInformation}", response);

            return response.Id;
        }

        /// <summary>
        /// 添加索引数据,指定文档ID的方式
        /// </summary>
        /// <typeparam name="T">类型</typeparam>
        /// <param name="indexName">索引名称</param>
        /// <param name="idGet"></param>
        /// <param name="data">文档</param>
        /// <returns></returns>
        [Obsolete("请使用同步方法，同步方法已改为批处理方式，异步方法仍然可用但是已不建议使用")]
        public async Task<string> IndexAsync<T>(string indexName, T data, Func<T, string> idGet) where T : class
        {
            CheckIndex<T>(indexName);

            var response = await _elasticClient.IndexAsync<T>(data, idx => idx.Index(indexName).Id(idGet(data)));

            this.LogInfo($"{response.ApiCall.Success},{response.DebugInformation}", response);

            return response.Id;
        }

        /// <summary>
        /// 删除索引数据
        /// </summary>
        /// <typeparam name="T">类型</typeparam>
        /// <param name="indexName">索引名称</param>
        /// <param name="id">文档ID</param>
        /// <returns></returns>
        public bool Delete<T>(string indexName, string id, bool sync = true) where T : class
        {
            // No CheckIndex here, so deleting from an unknown alias does not create an index.
            if (sync)
            {
                // The id is wrapped in a DocumentPath<T>, and the index is set explicitly so the
                // type's default index is not used.
                var response = _elasticClient.Delete<T>(new DocumentPath<T>(id), idx => idx.Index(indexName));

                this.LogInfo($"{response.ApiCall.Success},{response.DebugInformation}", response);

                return response.ApiCall.Success;
            }
            else
            {
                // The queued delete returns true as soon as the command is stored, whether or not
                // the document exists or the later bulk call succeeds.
                var response = _commandRepository.Insert<T>(new DeleteCommand<T>
                {
                    IndexName = indexName,
                    Id = id,
                    CommandType = CommandType.Delete
                });
                this.LogInfo($"ESClient Delete ,{response}", null);

                return true;
            }
        }

        /// <summary>
        /// 删除索引数据
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="indexName">索引名词</param>
        /// <param name="id">文档ID</param>
        /// <returns></returns>
        [Obsolete("请使用同步方法，同步方法已改为批处理方式，异步方法仍然可用但是已不建议使用")]
        public async Task<bool> DeleteAsync<T>(string indexName, string id) where T : class
        {
            // Calls Elasticsearch directly and returns whether the HTTP call succeeded.
            var response = await _elasticClient.DeleteAsync<T>(new DocumentPath<T>(id), idx => idx.Index(indexName));

            this.LogInfo($"{response.ApiCall.Success},{response.DebugInformation}", response);

            return response.ApiCall.Success;
        }

        /// <summary>
        /// 按条件删除
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="indexName"></param>
        /// <param name="esDSL"></param>
        /// <returns></returns>
        public bool DeleteByQuery<T>(string indexName, T esDSL)
        {
            // esDSL is the full request body, serialized with the connection's serializer, e.g. an
            // object with a query property; no CheckIndex runs, and the deleted count is only
            // written to the log.
            var response = _elasticLowLevelClient.DeleteByQuery<DeleteByQueryResponse>(indexName,
                PostData.Serializable(esDSL));
            this.LogInfo($"{response.ApiCall.Success},{response.Deleted},{response.DebugInformation}", response);

            return response.ApiCall.Success;
        }

        /// <summary>
        /// 搜索数据
        /// </summary>
        /// <param name="indexName">索引名称</param>
        /// <param name="querySchema">查询条件</param>
        /// <returns></returns>
        public string Search(string indexName, string querySchema)
        {
            // The query string is posted unchanged as the body; the raw JSON response is returned
            // only on success, otherwise null.
            var response = _elasticLowLevelClient.Search<StringResponse>(indexName, PostData.String(querySchema));
            this.LogInfo($"{response.ApiCall.Success},{response.DebugInformation}", response);

            if (response.Success)
            {
                return response.Body;
            }

            return null;
        }
        /// <summary>
        /// 异步按查询条件搜索
        /// </summary>
        /// <param name="indexName"></param>
        /// <param name="querySchema"></param>
        /// <returns></returns>
        public async Task<string> SearchAsync(string indexName, string querySchema)
        {
            var response = await _elasticLowLevelClient.SearchAsync<StringResponse>(indexName, PostData.String(querySchema));
            this.LogInfo($"{response.ApiCall.Success},{response.DebugInformation}", response);

            if (response.Success)
            {
                return response.Body;
            }

            return null;
        }
        /// <summary>
        /// 按查询条件搜索
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="indexName"></param>
        /// <param name="querySchema"></param>
        /// <param name="pageTotal"></param>
        /// <returns></returns>
        public IEnumerable<T> Search<T>(string indexName, string querySchema, out long pageTotal)
        {
            // pageTotal stays 0 whenever the request fails, so callers can tell a failure from a
            // result only by the null return.
            pageTotal = 0;
            var response = _elasticLowLevelClient.Search<StringResponse>(indexName, PostData.String(querySchema));
            this.LogInfo($"{response.ApiCall.Success},{response.DebugInformation}", response);

            if (response.Success)
            {
                var obj = JsonConvert.DeserializeObject(response.Body) as JObject;
                // hits.total is read as a plain number, so the response must report the total in
                // that form.
                pageTotal = (long)obj["hits"]["total"];
                if (pageTotal > 0)
                {
                    // pageTotal is the count of all matches, while this array holds only the hits
                    // returned for the requested page; e.g. total 57 with size 10 yields 10 items
                    // and pageTotal 57.
                    IEnumerable<JToken> jTokens = (JArray)obj["hits"]["hits"];
                    var items = new T[jTokens.Count()];
                    var i = 0;
                    foreach (var item in jTokens)
                    {
                        var oj = item["_source"] as JObject;
                        var highlight = item["highlight"];
                        if (highlight != null)
                        {
                            // Highlights are only copied for the "file" and "folder" aliases, and
                            // only the first fragment of each field is used; for other indexes the
                            // source is returned without highlights.
                            if (indexName == INDEX_FILE)
                            {
                                var fileName = highlight["filename"] != null ? highlight["filename"].First.Value<string>() : string.Empty;
                                if (!string.IsNullOrWhiteSpace(fileName))
                                {
                                    // The highlighted fragment, e.g. "<em>report</em>.pdf",
                                    // replaces the plain filename so callers get the marked-up
                                    // text in the same property.
                                    oj["filename"] = fileName;
                                }
                                var fileContent = highlight["filecontent"] != null ? highlight["filecontent"].First.Value<string>() : string.Empty;
                                if (!string.IsNullOrWhiteSpace(fileContent))
                                {
                                    // filecontent may be missing from _source when source includes
                                    // left it out, so the highlight fragment is added as a new
                                    // property in that case.
                                    if (oj.ContainsKey("filecontent"))
                                    {
                                        oj["filecontent"] = fileContent;
                                    }
                                    else
                                    {
                                        oj.Add("filecontent", fileContent);
                                    }
                                }
                            }
                            else if (indexName == INDEX_FOLDER)
                            {
                                var folderName = highlight["foldername"] != null ? highlight["foldername"].First.Value<string>() : string.Empty;
                                if (!string.IsNullOrWhiteSpace(folderName))
                                {
                                    oj["foldername"] = folderName;
                                }
                            }
                        }
                        // Each source object is converted with the default JSON.NET rules, so
                        // lowercase keys bind to properties by JSON.NET's case-insensitive
                        // matching.
                        items[i] = oj.ToObject<T>();
                        i++;
                    }
                    return items;
                }
            }

            // Null covers both a failed request and zero matches.
            return null;
        }

        /// <summary>
        /// 按查询条件搜索
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="indexName"></param>
        /// <param name="querySchema"></param>
        /// <param name="pageTotal"></param>
        /// <returns></returns>
        public IEnumerable<TSource> Search<TSource, THiglight>(string indexName, string querySchema, Func<TSource, THiglight, TSource> hlightMap, out long pageTotal)
        {
            pageTotal = 0;
            var response = _elasticLowLevelClient.Search<StringResponse>(indexName, PostData.String(querySchema));
            this.LogInfo($"{response.ApiCall.Success},{response.DebugInformation}", response);

            if (response.Success)
            {

                // The body is deserialized into the ESResponse<TSource, THiglight> model, which
                // holds the source and highlight parts of each hit.
                var responseObj = JsonConvert.DeserializeObject<ESResponse<TSource, THiglight>>(response.Body);
                if (responseObj != null)
                {
                    // Null or zero Hits leaves pageTotal at 0 and ends in a null return.
                    if (responseObj.Hits?.Total > 0)
                    {
                        pageTotal = responseObj.Hits.Total;
                        // Select is lazy, so hlightMap runs only when the caller enumerates the
                        // result, and again on each further enumeration; it gets each hit's source
                        // and highlight and returns the object to yield.
                        return responseObj.Hits.Hits.Select(x => hlightMap(x._Source, x.Highlight));
                    }
                }


            }

            return null;
        }
        #region Search

        /// <summary>
        /// 按查询条件搜索
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="indexName">索引</param>
        /// <param name="search">SearchRequestDTO</param>
        /// <param name="pageTotal">pageTotal</param>
        /// <returns></returns>
        public IEnumerable<T> Search<T>(string indexName, SearchRequestBase search, out long pageTotal)
        {
            pageTotal = 0;
            // Builds the search body from the request: query_string with default_operator AND
            // means every term must match, e.g. "annual report" finds only documents containing
            // both words.
            var postdata = JsonConvert.SerializeObject(new
            {
                _source = new { includes = search.Includes },
                from = search.From,
                size = search.Size,
                query = new
                {
                    @bool = new
                    {
                        must = new object[]
                        {
                            new
                            {
                                query_string = new
                                {
                                    query = search.Query,
                                    default_operator = "AND"
                                }
                            }
                        }
                    }
                },
                sort = search.Sort,
                highlight = new
                {
                    pre_tags = search.HighLight_PRE_Tags ?? "<em>",
                    post_tags = search.HighLight_POSTS_Tags ?? "</em>",
                    fields = search.HighLightFields ?? new Dictionary<string, object>()
                }
            });
            // Logged before sending, so with debug on the exact query body is visible even if the
            // request then fails.
            LogInfo(postdata);

            var response = _elasticLowLevelClient.Search<StringResponse>(indexName, PostData.String(postdata));
            this.LogInfo($"{response.ApiCall.Success},{response.DebugInformation}", response);

            if (response.Success)
            {
                var obj = JsonConvert.DeserializeObject(response.Body) as JObject;
                pageTotal = (long)obj["hits"]["total"];
                if (pageTotal > 0)
                {
                    JArray jTokens = new JArray();
                    foreach (var item in obj["hits"]["hits"] as JArray)
                    {
                        var source = item["_source"] as JObject;
                        var highlight = item["highlight"];
                        // Highlights are merged only when the request asked for highlight fields;
                        // each highlighted field overwrites the source property of the same name
                        // with its first fragment.
                        if (search.HighLightFields != null && highlight != null)
                        {
                            foreach (var hl in highlight)
                            {
                                var temp = hl as JProperty;
                                // e.g. highlight {"title":["<em>Q3</em> plan","..."]} sets
                                // source.title to "<em>Q3</em> plan", dropping the other
                                // fragments.
                                source[temp.Name] = temp.Value.First.Value<string>();
                            }
                        }

                        jTokens.Add(source);
                    }
                    // The merged sources are converted in one pass to the requested element type;
                    // as elsewhere, pageTotal counts all matches, not just this page.
                    return jTokens.ToObject<IEnumerable<T>>();
                }
            }

            return null;
        }

        public IEnumerable<T> SearchByHttpClinet<T>(string indexName, string querySchema, out long pageTotal)
        {
            pageTotal = 0;
            // This takes its client from the service locator and posts to the first node of the
            // configured connection pool. Nothing is logged here, and the call blocks on .Result.
            var _httpClient = EsExtensions.GetEsHttpClient(EsServiceLocator.Instance.GetRequiredService<IHttpClientFactory>());
            // Only the first node's address is used; the cast to IConnectionConfigurationValues
            // exposes the connection pool that the settings keep.
            var node = ((IConnectionConfigurationValues)_connectionSettings).ConnectionPool.Nodes.First().Uri;

            var content = new StringContent(querySchema);
            content.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/json");
            var responseMessage = _httpClient.PostAsync(new Uri(node, $"{indexName}/_search"), content).Result;
            // The response body is parsed whatever the HTTP status, so an error body without hits
            // makes the lines below throw rather than return null.
            var obj = JsonConvert.DeserializeObject(responseMessage.Content.ReadAsStringAsync().Result) as JObject;

            pageTotal = (long)obj["hits"]["total"];
            if (pageTotal > 0)
            {
                IEnumerable<JToken> jTokens = (JArray)obj["hits"]["hits"];
                var items = new T[jTokens.Count()];
                var i = 0;
                foreach (var item in jTokens)
                {
                    var oj = item["_source"] as JObject;
                    var highlight = item["highlight"];
                    if (highlight != null)
                    {
                        // The same highlight handling as Search: only "file" and "folder" are
                        // recognised, and only the first fragment of each field is copied.
                        if (indexName == INDEX_FILE)
                        {
                            var fileName = highlight["filename"] != null ? highlight["filename"].First.Value<string>() : string.Empty;
                            if (!string.IsNullOrWhiteSpace(fileName))
                            {
                                oj["filename"] = fileName;
                            }
                            var fileContent = highlight["filecontent"] != null ? highlight["filecontent"].First.Value<string>() : string.Empty;
                            if (!string.IsNullOrWhiteSpace(fileContent))
                            {
                                if (oj.ContainsKey("filecontent"))
                                {
                                    oj["filecontent"] = fileContent;
                                }
                                else
                                {
                                    oj.Add("filecontent", fileContent);
                                }
                            }
                        }
                        else if (indexName == INDEX_FOLDER)
                        {
                            var folderName = highlight["foldername"] != null ? highlight["foldername"].First.Value<string>() : string.Empty;
                            if (!string.IsNullOrWhiteSpace(folderName))
                            {
                                oj["foldername"] = folderName;
                            }
                        }
                    }
                    items[i] = oj.ToObject<T>();
                    i++;
                }
                return items;
            }

            return null;
        }


        /// <summary>
        /// 查询所有匹配到的数据
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="indexName"></param>
        /// <param name="search"></param>
        /// <param name="pageTotal"></param>
        /// <returns></returns>
        public IEnumerable<T> SearchAll<T>(string indexName, SearchRequestBase search, out long pageTotal)
        {
            pageTotal = 0;
            // Same body as Search without from, size and sort, so the server's default page size
            // and relevance ordering apply.
            var postdata = JsonConvert.SerializeObject(new
            {
                _source = new { includes = search.Includes },
                query = new
                {
                    @bool = new
                    {
                        must = new object[]
                        {
                            new
                            {
                                query_string = new
                                {
                                    query = search.Query,
                                    default_operator = "AND"
                                }
                            }
                        }
                    }
                },
                highlight = new
                {
                    pre_tags = search.HighLight_PRE_Tags ?? "<em>",
                    post_tags = search.HighLight_POSTS_Tags ?? "</em>",
                    fields = search.HighLightFields ?? new Dictionary<string, object>()
                }


            });
            LogInfo(postdata);
            // Results and highlights are handled the same way as in Search; pageTotal reports
            // every match even when fewer hits come back.
            var response = _elasticLowLevelClient.Search<StringResponse>(indexName, PostData.String(postdata));
            this.LogInfo($"{response.ApiCall.Success},{response.DebugInformation}", response);
            if (response.Success)
            {
                var obj = JsonConvert.DeserializeObject(response.Body) as JObject;
                pageTotal = (long)obj["hits"]["total"];
                if (pageTotal > 0)
                {
                    JArray jTokens = new JArray();
                    foreach (var item in obj["hits"]["hits"] as JArray)
                    {
                        var source = item["_source"] as JObject;
                        var highlight = item["highlight"];
                        if (search.HighLightFields != null && highlight != null)
                        {
                            foreach (var hl in highlight)
                            {
                                var temp = hl as JProperty;
                                source[temp.Name] = temp.Value.First.Value<string>();
                            }
                        }

                        jTokens.Add(source);
                    }
                    return jTokens.ToObject<IEnumerable<T>>();
                }
            }

            return null;

        }

        #endregion

        /// <summary>
        /// 使用sql搜索
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public QuerySqlResponse SearchBySql(string sql)
        {
            // Returns the NEST response as is, with no logging and no success check, so callers
            // must inspect it themselves.
            return _elasticClient.Sql.Query(q => q.Query(sql));
        }
        /// <summary>
        /// 使用sql异步搜索
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public async Task<QuerySqlResponse> SearchBySqlAsync(string sql)
        {
            return await _elasticClient.Sql.QueryAsync(q => q.Query(sql));
        }


        /// <summary>
        /// 更新数据
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <param name="indexName">索引名称</param>
        /// <param name="id">文档ID</param>
        /// <param name="data">文档数据</param>
        /// <returns></returns>
        public bool Update<T, T2>(string indexName, string id, T2 data, bool sync = true) where T : class where T2 : class
        {
            // Only the type T decides the mapping if the index has to be created; T2 is the
            // partial document being applied.
            CheckIndex<T>(indexName);

            if (sync)
            {
                // Sends data as a partial document, so only the fields present in T2 change, and
                // version conflicts are retried up to ESCOMMANDRETRY times by Elasticsearch.
                var response = _elasticClient.Update<T, T2>(new DocumentPath<T>(id), u => u
                    .Index(indexName).Doc(data).RetryOnConflict(ESCOMMANDRETRY));

                this.LogInfo($"{response.ApiCall.Success},{response.Result},{response.DebugInformation}", response);
                return response.ApiCall.Success;
            }
            else
            {
                // Queued as CommandType.Update; BulkTask drops such a command on a 404, so updates
                // to documents that do not exist are logged and not retried.
                var response = _commandRepository.Insert<T2>(new UpdateCommand<T2>
                {
                    IndexName = indexName,
                    Id = id,
                    Data = data,
                    CommandType = CommandType.Update
                });
                this.LogInfo($"ESClient Update ,{response}", null);
                return true;
            }
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <param name="indexName">索引名称</param>
        /// <param name="id">文档ID</param>
        /// <param name="data">文档数据</param>
        /// <returns></returns>
        [Obsolete("请使用同步方法，同步方法已改为批处理方式，异步方法仍然可用但是已不建议使用")]
        public async Task<bool> UpdateAsync<T, T2>(string indexName, string id, T2 data) where T : class where T2 : class
        {
            // This path sets no RetryOnConflict, so a concurrent change ends in a failed update
            // rather than a retry.
            var response = await _elasticClient.UpdateAsync<T, T2>(new DocumentPath<T>(id), u => u
                    .Index(indexName).Doc(data));

            // A stack trace is added to every message, which LogInfo prints in debug mode; the
            // failure line outside debug mode is built from the response instead.
            this.LogInfo($"{new StackTrace().ToString()}{response.ApiCall.Success},{response.Result},{response.DebugInformation}", response);
            return response.ApiCall.Success;
        }


        /// <summary>
        /// 根据script(ES DSL) 更新数据
        /// </summary>
        /// <param name="indexName">索引名称</param>
        /// <param name="id">数据ID</param>
        /// <param name="esDSL">ESDSL</param>
        /// <returns></returns>
        public bool Update(string indexName, string id, string esDSL)
        {
            // esDSL is the complete update body, e.g. {"script":{"source":"ctx._source.count +=
            // 1"}} or {"doc":{...}}; it is posted unchanged, and no CheckIndex runs first.
            var requestParameters = new UpdateRequestParameters() { RetryOnConflict = ESCOMMANDRETRY };
            var response = _elasticLowLevelClient.Update<UpdateResponse<string>>(indexName, id, PostData.String(esDSL), requestParameters);

            this.LogInfo($"{response.ApiCall.Success},{response.Result},{response.DebugInformation}", response);

            return response.ApiCall.Success;
        }
        #endregion

        #region Bulk批处理
        /// <summary>
        /// 批处理，完全按照ES批量操作的规则来构建ESCommand,并尝试主动进行序列化
        /// </summary>
        /// <param name="esCommands"></param>
        /// <returns></returns>
        public BulkResponse Bulk(IEnumerable<ESCommand<object>> esCommands)
        {
            // Each command yields its bulk JSON lines, joined by newlines; the bulk API needs the
            // body to end with a newline, hence the one appended after the join.
            string bulkPost = string.Join(Environment.NewLine, esCommands.Select(x => x.ToBulkJson(this))) + Environment.NewLine;


            // The response is parsed into BulkResponse; per-item errors must be read from it,
            // since the call can succeed while single items fail.
            return _elasticLowLevelClient.Bulk<BulkResponse>(PostData.String(bulkPost));
        }

        /// <summary>
        /// 同步批处理BulkRequest
        /// <para>通过BulkDescriptor构建BulkRequest</para>
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public BulkResponse Bulk(IBulkRequest request)
        {
            // Takes a request already built, e.g. from a BulkDescriptor, and sends it through the
            // high-level client.
            return _elasticClient.Bulk(request);
        }
        /// <summary>
        /// 同步批处理BulkRequest
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public BulkResponse Bulk(Func<BulkDescriptor, IBulkRequest> selector)
        {
            // The selector builds the request on a fresh BulkDescriptor supplied by NEST.
            return _elasticClient.Bulk(selector);
        }
        /// <summary>
        /// 后台批处理内部api
        /// </summary>
        [Obsolete("批处理自己控制")]
        private void BulkTask()
        {
            Console.WriteLine($"ESBulk {BulkName} Start{DateTime.Now}");
            LastProcessTime = DateTime.Now;
            // The loop runs forever on a thread-pool task and has no stop condition; it either
            // sends batches or sleeps PeriodicTime seconds between checks.
            Task.Run(() =>
            {
                while (true)
                {
                    try
                    {
                        // A batch is sent when PeriodicTime seconds have passed since the last run
                        // or at least ProcessNumber commands are waiting; e.g. with 2 and 20, five
                        // waiting commands go out two seconds after the previous batch.
                        if (LastProcessTime.AddSeconds(PeriodicTime) < DateTime.Now || _commandRepository.Count() >= ProcessNumber)
                        {
                            // Updated before sending, so the interval counts from the start of the
                            // previous batch and not from its end.
                            LastProcessTime = DateTime.Now; //更新时间戳
                                                            //处理
                            var commands = _commandRepository.Load(0, ProcessNumber).ToArray();
                            // Batches keep being sent as long as Load returns commands, so a
                            // backlog goes out in back-to-back requests without waiting for the
                            // timer.
                            while (commands != null && commands.Count() > 0)
                            {
                                StringBuilder commandString = new StringBuilder();
                                foreach (var cmd in commands)
                                {
                                    commandString.Append(cmd.ToBulkJson(null));
                                    commandString.Append(Environment.NewLine);
                                }
                                var response = _elasticLowLevelClient.Bulk<BulkResponse>(PostData.String(commandString.ToString()));
                                // A failed call with no item results means the request as a whole
                                // did not go through, so every command in the batch is put back
                                // unchanged and the loop waits 30 seconds.
                                if (!response.ApiCall.Success && response.Items.Count < 1)
                                {
                                    //无效
                                    Parallel.ForEach(commands, (item) =>
                                    {
                                        //删除，重试
                                        _commandRepository.Insert(item);
                                    });
                                    Thread.Sleep(TimeSpan.FromSeconds(30));
                                }
                                else
                                {
                                    //error
                                    Parallel.ForEach(response.Items, (item, state, i) =>
                                    {
                                        // Bulk response items are in request order, so the item's
                                        // position picks the command it belongs to.
                                        var cmd = commands[i];

                                        if (!item.IsValid)
                                        {
                                            cmd.FailureMessage = item.Error.ToString();
                                            // Retry grows on each failed item; with ESCOMMANDRETRY
                                            // 3 a command is re-queued after its first three
                                            // failures and only logged after the fourth.
                                            cmd.Retry += 1;
                                            if (cmd.Retry <= ESCOMMANDRETRY)
                                            {
                                                // A create that hits an existing document (409) or
                                                // an update whose document is missing (404) would
                                                // fail the same way again, so it is logged and not
                                                // re-queued.
                                                if (cmd.CommandType == CommandType.Create && item.Status == 409
                                                    || cmd.CommandType == CommandType.Update && item.Status == 404
                                                    )
                                                {
                                                    //版本冲突或文档不存在，不重试
                                                    LogError($"ESBulk--{cmd.IndexName}--{cmd.Id}--{item.Status}--{cmd.FailureMessage}");
                                                    return;
                                                }
                                                _commandRepository.Insert(cmd);
                                            }
                                            LogError($"ESBulk--{cmd.IndexName}--{cmd.Id}--{item.Status}--{cmd.FailureMessage}");
                                        }
                                    });
                                }

                                //处理完成，再处理
                                commands = _commandRepository.Load(0, ProcessNumber).ToArray();
                            }
                        }
                        else
                        {
                            //等待
                            Thread.Sleep(TimeSpan.FromSeconds(PeriodicTime));
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception, including one from the repository, is logged and the loop
                        // continues with the next check.
                        LogInfo("ESBulk Exception" + ex.ToString());
                    }

                }
            });
        }
        #endregion

        #region Utils

        /// <summary>
        /// 序列化对象
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="data"></param>
        /// <returns></returns>
        public string SerializeToString<T>(T data, SerializationFormatting formatting = SerializationFormatting.None)
        {
            // Uses the client's source serializer, the same one that writes document bodies, so
            // callers get the JSON Elasticsearch would receive for data.
            return _elasticClient.SourceSerializer.SerializeToString(data, formatting);
        }

        #endregion

        #region helper methods
        /// <summary>
        /// 生成默认的索引名称
        /// </summary>
        /// <param name="alias"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        private string GenerateDefaultIndexNameByAlias(string alias, string index = null)
        {
            // Only null or empty counts as missing; a whitespace index name is returned unchanged.
            if (!String.IsNullOrEmpty(index))
            {
                return index;
            }

            return alias + INDEXNAMEALIAS;
        }

        /// <summary>
        /// exists is false both when the index is missing and when the exists call fails; when the
        /// index does exist, the alias is added if it does not already point there.
        /// </summary>
        private void AttemptPutAliasToIndexIfExists(string index, string alias, out bool exists)
        {
            var existsResponse = _elasticClient.Indices.Exists(index);
            exists = existsResponse.ApiCall.Success && existsResponse.Exists;
            if (!exists)
            {
                return;
            }
            // The PutAlias result is not checked, so exists can be true even though the alias
            // could not be created.
            if (!_elasticClient.Indices.AliasExists(alias, descriptor => descriptor.Index(index)).Exists)
            {
                //建立别名
                _elasticClient.Indices.PutAlias(index, alias);
            }
        }

        /// <summary>
        /// Returns the exists flag because async methods cannot have out parameters; otherwise
        /// behaves the same as the synchronous version.
        /// </summary>
        private async Task<bool> AttemptPutAliasToIndexIfExistsAsync(string index, string alias)
        {
            var existsResponse = await _elasticClient.Indices.ExistsAsync(index);
            if (!(existsResponse.ApiCall.Success && existsResponse.Exists))
            {
                return false;
            }
            if (!(await _elasticClient.Indices.AliasExistsAsync(alias, descriptor => descriptor.Index(index))).Exists)
            {
                //建立别名
                await _elasticClient.Indices.PutAliasAsync(index, alias);
            }
            return true;
        }
        /// <summary>
        /// 创建索引
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="index"></param>
        /// <param name="alias"></param>
        /// <returns></returns>
        private bool CreateIndexWithGivenAliasIfNotExists<T>(string index, string alias) where T : class
        {
            // Used by CheckIndex; an existing index counts as success, after its alias has been
            // added if needed.
            bool exists;

            AttemptPutAliasToIndexIfExists(index, alias, out exists);

            if (exists)
            {
                return true;
            }

            // Mapping and alias go in one create request: the mapping comes from AutoMap over T's
            // properties, and the alias is attached as the index is created.
            var createIndexResponse = _elasticClient.Indices.Create(index, descriptor =>
                descriptor.Mappings(des => des.Map<T>(m => m.AutoMap()))
                          .Aliases(des => des.Alias(alias)));

            // False also when another process created the index between the exists check and this
            // call.
            return createIndexResponse.ApiCall.Success;
        }

        private bool CreateIndexWithGivenAliasIfNotExists(string index, string alias, string schema)
        {
            bool exists;

            // An existing index is accepted whatever its mapping; schema is applied only when the
            // index is created here.
            AttemptPutAliasToIndexIfExists(index, alias, out exists);

            if (exists)
            {
                return true;
            }

            // The schema string is posted as the create body, so it can carry settings and
            // mappings in raw JSON.
            var createIndexResponse = _elasticLowLevelClient.Indices.Create<StringResponse>(index, PostData.String(schema));
            this.LogInfo($"CreateIndexWithGivenAliasIfNotExists[Index] -> index: {index}, alias: {alias}", createIndexResponse);

            if (!createIndexResponse.ApiCall.Success)
            {
                return false;
            }

            // The alias is added in a second request, so a failure here leaves the new index
            // without its alias, and false is returned.
            var aliasResp = _elasticClient.Indices.PutAlias(index, alias);
            this.LogInfo($"CreateIndexWithGivenAliasIfNotExists[Alias] -> index: {index}, alias: {alias}", aliasResp);

            return aliasResp.ApiCall.Success;
        }

        private async Task<bool> CreateIndexWithGivenAliasIfNotExistsAsync(string index, string alias, string schema)
        {
            // True when the index already existed, after making sure the alias points to it.
            if (await AttemptPutAliasToIndexIfExistsAsync(index, alias))
            {
                return true;
            }

            // Written to the console whether or not debug mode is on, including the full stack
            // trace.
            Console.WriteLine($"CreateIndexWithGivenAliasIfNotExistsAsync -> index: {index}, alias: {alias} \r\n stack trace: {new StackTrace()}");

            var createIndexResponse = await _elasticLowLevelClient.Indices.CreateAsync<StringResponse>(index, PostData.String(schema));
            return createIndexResponse.ApiCall.Success;
        }

        /// <summary>
        /// 记录日志
        /// </summary>
        /// <param name="message"></param>
        private void LogInfo(string message, Elasticsearch.Net.IElasticsearchResponse elasticsearchResponse = null)
        {
            // In debug mode every message is printed; in normal mode only failed responses are
            // reported, with their debug information, and messages passed without a response are
            // dropped.
            if (DebugInfo)
            {
                MessagePrint(message);
            }
            if (DebugInfo == false && elasticsearchResponse != null && !elasticsearchResponse.ApiCall.Success)
            {
                MessagePrint($"ESClient--Error:{elasticsearchResponse.ApiCall.Success},{elasticsearchResponse.ApiCall.DebugInformation}");
            }
        }

        private void LogError(string message)
        {
            // Printed whatever the debug setting is.
            MessagePrint(message);
        }

        private void MessagePrint(string message)
        {
            // Every message goes to LogManager at Info level, including those from LogError.
            LogManager.Info(message);
        }

        #endregion
    }
}
