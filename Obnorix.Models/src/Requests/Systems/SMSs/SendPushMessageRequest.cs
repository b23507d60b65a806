/*
 * Carries a push message, its receivers, an image as raw bytes with its file name, and an
 * IsPushDefault flag.
 */
using System;
using System.Collections.Generic;
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;
using Obnorix.Models.Tables.Systems.SMSs;

namespace Obnorix.Models.Requests.Systems.SMSs
{
    public class SendPushMessageRequest : BaseRequest
    {
        private PushMessage _pushMessageModel;

        public PushMessage PushMessageModel
        {
            get { return _pushMessageModel; }
            set { _pushMessageModel = value; }
        }

        private IList<PushMessageReceiver> _receiverList;

        public IList<PushMessageReceiver> ReceiverList
        {
            get { return _receiverList; }
            set { _receiverList = value; }
        }

        /// <summary>
        /// The getter returns the stored array itself, so later changes to that array show through
        /// in the request; when unset, it is null.
        /// </summary>
        private Byte[] _imageBytes;

        public Byte[] ImageBytes
        {
            get { return _imageBytes; }
            set { _imageBytes = value; }
        }

        /// <summary>
        /// Stored apart from ImageBytes; nothing here checks that the two are set together.
        /// </summary>
        private string _imageFileName;

        public string ImageFileName
        {
            get { return _imageFileName; }
            set { _imageFileName = value; }
        }

        private bool _isPushDefault;

        public bool IsPushDefault
        {
            get { return _isPushDefault; }
            set { _isPushDefault = value; }
        }
    }
}
