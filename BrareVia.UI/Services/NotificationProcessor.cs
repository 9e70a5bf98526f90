using System;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using BrareVia.Core.Services.DTO;
using BrareVia.Core.Services.Responses;

namespace BrareVia.UI.Services
{
    /// <summary>
    /// Turns the backend's beacon notices into notifications for the user: each notice with a
    /// message is sent once through Notifications, which the platform shows.
    /// </summary>
    public class NotificationProcessor
    {
        private readonly Subject<NoticeMessageDTO> _notifications = new Subject<NoticeMessageDTO>();

        public IObservable<NoticeMessageDTO> Notifications => _notifications.AsObservable();

        /// <summary>
        /// Sends the notice's message; false when the notice has none.
        /// </summary>
        public Task<bool> TrySendNotificationForBeaconNotice(NoticeResponse notice)
        {
            var message = notice?.NoticeMessage;
            if (message == null || string.IsNullOrEmpty(message.Title) && string.IsNullOrEmpty(message.Message))
                return Task.FromResult(false);
            _notifications.OnNext(message);
            return Task.FromResult(true);
        }
    }
}
