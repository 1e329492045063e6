/*
 * Builds one gRPC channel and one set of MessagePack options when the type is first used, and
 * hands out MagicOnion client proxies that share them. The server address comes from the
 * INBIZGRPCURL environment variable, with a fixed default host otherwise. DateTime values travel
 * as text through a custom formatter that is checked before the standard resolver.
 */
using Grpc.Net.Client;
using MagicOnion.Client;
using MessagePack;
using MessagePack.Formatters;
using MessagePack.Resolvers;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;

namespace MelvoZa
{
    public class DurableDateTimeFormatter : IMessagePackFormatter<DateTime>
    {
        public static readonly DurableDateTimeFormatter Instance = new DurableDateTimeFormatter();

        public DateTime Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            // Parsing uses the current culture, and the text carries no zone, so the result comes
            // back with no time-zone kind attached.
            return DateTime.Parse(reader.ReadString());
        }

        public void Serialize(ref MessagePackWriter writer, DateTime value, MessagePackSerializerOptions options)
        {
            // Only whole seconds survive: 12:30:45.678 is sent as 12:30:45 and is read back
            // without the .678.
            writer.Write(value.ToString("yyyy-MM-dd HH:mm:ss"));
        }
    }


    public static class InBizGrpcServerFactory
    {
        private static readonly MessagePackSerializerOptions messagePackSerializerOptions;
        private static readonly GrpcChannel channel;
        static InBizGrpcServerFactory()
        {
            // The formatter list is consulted first, so DateTime uses the text formatter and all
            // other types go to StandardResolver.
            var resolver = CompositeResolver.Create(
             new List<IMessagePackFormatter> { DurableDateTimeFormatter.Instance },
             new List<IFormatterResolver> { StandardResolver.Instance });

            messagePackSerializerOptions = MessagePackSerializer.DefaultOptions.WithResolver(resolver);

            // An infinite idle timeout keeps pooled connections open instead of closing them after
            // a quiet period.
            var handler = new SocketsHttpHandler
            {
                PooledConnectionIdleTimeout = Timeout.InfiniteTimeSpan
            };
            var serverUrl = Environment.GetEnvironmentVariable("INBIZGRPCURL");
            // Only an unset variable falls back to the default; any value that is set is used as
            // it stands.
            if (serverUrl == null)
            {
                serverUrl = "http://inbiz:5003";
            }
            channel = GrpcChannel.ForAddress(serverUrl, new GrpcChannelOptions { HttpHandler = handler });
        }

        public static T Create<T>() where
            T : MagicOnion.IService<T>
        {
            // Each call builds a new proxy, but every proxy shares the static channel and
            // serializer options.
            return MagicOnionClient.Create<T>(channel, messagePackSerializerOptions);
        }


    }

}
