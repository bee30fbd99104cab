/*
 * Wraps a ServiceCallPhoto for display. The constructor copies its fields and normalises the
 * caption; the properties derive an image, a new-record flag and whether a caption is shown.
 */
using System;
using MobileXApiModel.Model;
using Xamarin.Forms;
using System.IO;
using System.Linq;

namespace Cytatra.VendsysMobileX.Model
{
    public class ServiceCallPhotoModel : ServiceCallPhoto
    {
        public ServiceCallPhotoModel(ServiceCallPhoto photo)
        {
            Id = photo.Id;
            ServiceCallId = photo.ServiceCallId;
            Photo = photo.Photo;
            TakenBy = photo.TakenBy;
            DateTimeTaken = photo.DateTimeTaken;
            // Trims the caption and turns null into an empty string, e.g. "  Door jammed " becomes
            // "Door jammed".
            Caption = (photo.Caption ?? "").Trim();
        }

        public ImageSource PhotoImage
        {
            get
            {
                // Null or empty bytes give a null image; otherwise a new source is built on every
                // read, each opening a fresh MemoryStream.
                return Photo == null || !Photo.Any()
                    ? null
                    : ImageSource.FromStream(() =>
                    {
                        return new MemoryStream(Photo);
                    });
            }
        }

        public bool IsNew
        {
            // Ids of zero or below count as not yet saved.
            get { return Id <= 0; }
        }
        
        public bool CaptionVisible
        {
            get
            {
                return !string.IsNullOrWhiteSpace(Caption);
            }
        }

        public string CaptionDisplay
        {
            get
            {
                return Caption;
            }

            set
            {
                // Writes Caption without trimming, then raises changes for both display
                // properties, since CaptionVisible is derived from Caption.
                Caption = value;
                RaisePropertyChanged(nameof(CaptionDisplay));
                RaisePropertyChanged(nameof(CaptionVisible));
            }
        }

    }
}
