// Stands in for CrossFirebasePushNotification and its abstractions (token, topics, the token and
// notification events) of the Plugin.FirebasePushNotification package. No push service is reached:
// the device token is made once per run, and the host raises a notification the user opened.
using System;
using System.Collections.Generic;
using Plugin.FirebasePushNotification.Abstractions;

namespace Plugin.FirebasePushNotification.Abstractions
{
    public class FirebasePushNotificationTokenEventArgs : EventArgs
    {
        public FirebasePushNotificationTokenEventArgs(string token) => Token = token;

        public string Token { get; }
    }

    public class FirebasePushNotificationDataEventArgs : EventArgs
    {
        public FirebasePushNotificationDataEventArgs(IDictionary<string, object> data) => Data = data;

        public IDictionary<string, object> Data { get; }
    }

    public class FirebasePushNotificationResponseEventArgs : EventArgs
    {
        public FirebasePushNotificationResponseEventArgs(IDictionary<string, object> data) => Data = data;

        public IDictionary<string, object> Data { get; }
    }

    public delegate void FirebasePushNotificationTokenEventHandler(object source, FirebasePushNotificationTokenEventArgs e);
    public delegate void FirebasePushNotificationDataEventHandler(object source, FirebasePushNotificationDataEventArgs e);
    public delegate void FirebasePushNotificationResponseEventHandler(object source, FirebasePushNotificationResponseEventArgs e);

    public interface IFirebasePushNotification
    {
        string Token { get; }
        string[] SubscribedTopics { get; }
        void Subscribe(string topic);
        event FirebasePushNotificationTokenEventHandler OnTokenRefresh;
        event FirebasePushNotificationDataEventHandler OnNotificationReceived;
        event FirebasePushNotificationResponseEventHandler OnNotificationOpened;
    }
}

namespace Plugin.FirebasePushNotification
{
    public static class CrossFirebasePushNotification
    {
        public static IFirebasePushNotification Current => Manager;

        /// <summary>The push service of this run, for the host.</summary>
        public static FirebasePushNotificationManager Manager { get; } = new FirebasePushNotificationManager();
    }

    public class FirebasePushNotificationManager : IFirebasePushNotification
    {
        readonly List<string> topics = new List<string>();

        public string Token { get; } = Guid.NewGuid().ToString("N");

        public string[] SubscribedTopics => topics.ToArray();

        /// <summary>
        /// Never raised in this stub, because its token never changes; the real plugin raises it
        /// when Firebase issues a new token.
        /// </summary>
        public event FirebasePushNotificationTokenEventHandler OnTokenRefresh;
        public event FirebasePushNotificationDataEventHandler OnNotificationReceived;
        public event FirebasePushNotificationResponseEventHandler OnNotificationOpened;

        /// <summary>
        /// Only records the topic in a local list; the real plugin subscribes the device to the
        /// topic through Firebase Cloud Messaging.
        /// </summary>
        public void Subscribe(string topic)
        {
            if (!topics.Contains(topic))
                topics.Add(topic);
        }

        /// <summary>The user tapped a notification carrying <paramref name="data"/> (e.g. "title", "body").</summary>
        public void SendNotificationOpened(IDictionary<string, object> data)
        {
            OnNotificationReceived?.Invoke(this, new FirebasePushNotificationDataEventArgs(data));
            OnNotificationOpened?.Invoke(this, new FirebasePushNotificationResponseEventArgs(data));
        }
    }
}
