/*
 * Queues one index, create, update and delete command in a CommandRepository, then loads them back
 * in insertion order and compares the bulk text each renders. The count drops to zero after Load,
 * so loading also takes the commands out of the queue.
 */
using Xunit;
using MelvoZa.ElasticSearch.Bulks;
using MelvoZa.ElasticSearch.Bulks.Commands;

namespace MelvoZa.Tests.ElasticSearch;

public class FileDoc
{
    public string FileName { get; set; }
    public long Size { get; set; }
}

public class CommandRepositoryTests
{
    [Fact]
    public void QueuesBulkCommandsInRedisAndBuildsBulkLines()
    {
        // The Guid suffix gives each run a repository name of its own.
        var repository = new CommandRepository("bulk" + Guid.NewGuid().ToString("N"));
        var doc = new FileDoc { FileName = "a.txt", Size = 3 };

        repository.Insert(new IndexCommand<FileDoc> { IndexName = "file", Id = "1", Data = doc });
        repository.Insert(new CreateCommand<FileDoc> { IndexName = "log", Data = doc });
        repository.Insert(new UpdateCommand<FileDoc> { IndexName = "log", Id = "2", Data = doc });
        repository.Insert(new DeleteCommand<FileDoc> { IndexName = "log", Id = "3" });
        Assert.Equal(4, repository.Count());

        var lines = repository.Load(0, 10).Select(c => c.ToBulkJson()).ToList();
        var nl = Environment.NewLine;
        // Only the index line lowercases the property names (filename), while create and update
        // keep fileName. Update wraps the data in doc and adds retry_on_conflict, and delete has
        // no data line.
        Assert.Equal(new[]
        {
            "{\"index\":{\"_index\":\"file\",\"_type\":\"_doc\",\"_id\":\"1\" }}" + nl + "{\"filename\":\"a.txt\",\"size\":3}",
            "{\"create\":{\"_index\":\"log\",\"_type\":\"_doc\" }}" + nl + "{\"fileName\":\"a.txt\",\"size\":3}",
            "{\"update\":{\"_index\":\"log\",\"_type\":\"_doc\",\"_id\":\"2\",\"retry_on_conflict\" : 3 }}" + nl + "{\"doc\":{\"fileName\":\"a.txt\",\"size\":3}}",
            "{\"delete\":{\"_index\":\"log\",\"_type\":\"_doc\",\"_id\":\"3\" }}",
        }, lines);
        Assert.Equal(0, repository.Count());
    }
}
