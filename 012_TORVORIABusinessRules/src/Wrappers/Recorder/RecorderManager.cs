using System;
using TORVORIA.BusinessObjects;
using TORVORIA.BusinessRules.BaseClasses;
using TORVORIA.BusinessRules.Exceptions;
using TORVORIA.BusinessRules.Wrappers.Recorder.Minoza;
using TORVORIA.BusinessRules.Wrappers.Recorder.Philips;
using log4net;

namespace TORVORIA.BusinessRules.Wrappers.Recorder
{
    /// <summary>
    /// Methods to control the dictation recorders.
    /// </summary>
    public class RecorderManager : ManagerBase
    {
        /// <summary>
        /// Error strings.
        /// </summary>
        public struct Errors
        {
            /// <summary>
            /// Drivers are not installed properly.
            /// </summary>
            public const string DRIVERS = "Recorder drivers are not installed properly.";
            /// <summary>
            /// Getting the author ID.
            /// </summary>
            public const string GET_AUTHOR_ID = "Error getting the author ID.";
            /// <summary>
            /// Getting the configuration.
            /// </summary>
            public const string GET_CONFIG = "Error getting configuration settings.";
            /// <summary>
            /// Getting the device type.
            /// </summary>
            public const string GET_DEVICE_TYPE = "Error getting the device type.";
            /// <summary>
            /// Getting the dictation settings.
            /// </summary>
            public const string GET_DICTATION_SETTINGS = "Error getting the dictation settings.";
            /// <summary>
            /// Getting the model name.
            /// </summary>
            public const string GET_MODEL_NAME = "Error getting the model name.";
            /// <summary>
            /// Getting the volume name.
            /// </summary>
            public const string GET_VOLUME_NAME = "Error getting the volume name.";
            /// <summary>
            /// Setting the author ID.
            /// </summary>
            public const string SET_AUTHOR_ID = "Error setting the author ID.";
            /// <summary>
            /// Setting to classic format.
            /// </summary>
            public const string SET_CLASSIC_FORMAT = "Error setting to classic format.";
            /// <summary>
            /// Setting the date.
            /// </summary>
            public const string SET_DATE = "Error setting the date.";
            /// <summary>
            /// Setting the work type list.
            /// </summary>
            public const string SET_WORKTYPE = "Error setting the work type list.";
        }

        /// <summary>
        /// Manufacturer string.
        /// </summary>
        public struct Manufacturers
        {
            /// <summary>
            /// Minoza.
            /// </summary>
            public const string MINOZA = "Minoza";
            /// <summary>
            /// Philips.
            /// </summary>
            public const string PHILIPS = "Philips";
        }

        private MinozaRecorder minozaRecorder;
        private PhilipsRecorder philipsRecorder;
        private int minozaDeviceCount;
        private int philipsDeviceCount;

        /// <summary>
        /// Occurs when a device is connected.
        /// </summary>
        public event EventHandler DeviceConnected;
        /// <summary>
        /// Occurs when a device is disconnected.
        /// </summary>
        public event EventHandler DeviceDisconnected;

        /// <summary>
        /// Initialize a new instance.
        /// </summary>
        public RecorderManager() : base(true)
        {
            // Any failure while creating or wiring the vendor wrappers is logged rather than
            // thrown, so the manager is still constructed.
            try
            {
                this.minozaRecorder = new MinozaRecorder();
                this.philipsRecorder = new PhilipsRecorder();
                // The handlers are attached here, before StartDeviceNotifications can be called,
                // so the first connect events already reach them. A Philips recorder is counted as
                // connected on DeviceReady rather than on plug-in.
                this.minozaRecorder.DeviceConnected += new EventHandler(minozaRecorder_DeviceConnected);
                this.minozaRecorder.DeviceDisconnected += new EventHandler(minozaRecorder_DeviceDisconnected);
                this.philipsRecorder.DeviceReady += new EventHandler(philipsRecorder_DeviceReady);
                this.philipsRecorder.DeviceDisconnected += new EventHandler(philipsRecorder_DeviceDisconnected);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// Starts device notifications.
        /// </summary>
        public void StartDeviceNotifications()
        {
            // Until this runs, no connect event arrives and the vendor counts stay zero. Every
            // device member below then returns null or zero, or does nothing.
            this.minozaRecorder.StartDeviceNotification();
            this.philipsRecorder.StartDeviceNotification();
        }

        /// <summary>
        /// Date and time synchronization.
        /// </summary>
        public void SynchronizeDateTime()
        {
            // Minoza takes precedence: when recorders of both vendors are attached, only the
            // Minoza clock is set. Every member below uses the same order, so they all refer to
            // the same recorder.
            if (this.minozaRecorder.DeviceCount > 0)
            {
                this.minozaRecorder.SynchronizeDateTime();
            }
            else
            {
                if (this.philipsRecorder.DeviceCount > 0)
                {
                    this.philipsRecorder.SynchronizeDateTime();
                }
            }
        }

        /// <summary>
        /// Changes the DS-5000 to classic format.
        /// </summary>
        public void SetMinozaClassicFormat()
        {
            // Only Minoza recorders are changed, and a Philips recorder attached alone is left as
            // it is. The wrapper itself checks that the model is the DS-5000.
            if (this.minozaRecorder.DeviceCount > 0)
            {
                this.minozaRecorder.SetClassicFormat();
            }
        }

        /// <summary>
        /// Called when a device is connected.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event argument.</param>
        protected void minozaRecorder_DeviceConnected(object sender, EventArgs e)
        {
            // The forwarded event carries this manager as the sender but passes on the vendor's
            // own event argument unchanged.
            this.minozaDeviceCount++;
            if (this.DeviceConnected != null)
            {
                this.DeviceConnected(this, e);
            }
        }

        /// <summary>
        /// Called when a device is disconnected.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event argument.</param>
        protected void minozaRecorder_DeviceDisconnected(object sender, EventArgs e)
        {
            this.minozaDeviceCount--;
            if (this.DeviceDisconnected != null)
            {
                this.DeviceDisconnected(this, e);
            }
        }

        /// <summary>
        /// Called when a device is connected.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event argument.</param>
        protected void philipsRecorder_DeviceReady(object sender, EventArgs e)
        {
            // A Philips recorder raises DeviceConnected only once it reports ready.
            this.philipsDeviceCount++;
            if (this.DeviceConnected != null)
            {
                this.DeviceConnected(this, e);
            }
        }

        /// <summary>
        /// Called when a device is disconnected.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event argument.</param>
        protected void philipsRecorder_DeviceDisconnected(object sender, EventArgs e)
        {
            this.philipsDeviceCount--;
            if (this.DeviceDisconnected != null)
            {
                this.DeviceDisconnected(this, e);
            }
        }

        /// <summary>
        /// Get or set the author ID.
        /// </summary>
        public string AuthorID
        {
            get
            {
                // This stays null when no recorder of either vendor is attached.
                string authorID = null;

                if (this.minozaRecorder.DeviceCount > 0)
                {
                    authorID = this.minozaRecorder.AuthorID;
                }
                else if (this.philipsRecorder.DeviceCount > 0)
                {
                    authorID = this.philipsRecorder.AuthorID;
                }
                
                return authorID;
            }
            set
            {
                // With no recorder attached, the value is dropped without any error.
                if (this.minozaRecorder.DeviceCount > 0)
                {
                    this.minozaRecorder.AuthorID = value;
                }
                else
                {
                    if (this.philipsRecorder.DeviceCount > 0)
                    {
                        this.philipsRecorder.AuthorID = value;
                    }
                }
            }
        }

        /// <summary>
        /// Get the number of dictation devices connected.
        /// </summary>
        public int DeviceCount
        {
            get
            {
                // This counts both vendors, but every other member reads only one. With one
                // Minoza and one Philips recorder attached, this returns 2, yet FilePaths,
                // AuthorID and the rest act on the Minoza one alone.
                return this.minozaRecorder.DeviceCount + this.philipsRecorder.DeviceCount;
            }
        }

        /// <summary>
        /// Gets the number of files on the dictation device (flash drive).
        /// </summary>
        public int FileCount
        {
            get
            {
                // This stays zero when nothing is attached.
                int count = 0;

                if (this.minozaRecorder.DeviceCount > 0)
                {
                    count = this.minozaRecorder.FileCount;
                }
                else if (this.philipsRecorder.DeviceCount > 0)
                {
                    count= this.philipsRecorder.FileCount;
                }

                return count;
            }
        }

        /// <summary>
        /// Gets the file paths of any .dss files on the device.
        /// </summary>
        public string[] FilePaths
        {
            get
            {
                // This is null when nothing is attached. An attached recorder may also yield null
                // or an empty array, so callers must check for both.
                string[] file = null;

                if (this.minozaRecorder.DeviceCount > 0)
                {
                    file = this.minozaRecorder.FilePaths;
                }
                else if (this.philipsRecorder.DeviceCount > 0)
                {
                    file = this.philipsRecorder.FilePaths;
                }

                return file;
            }
        }

        /// <summary>
        /// Gets the manufacturer's name.
        /// </summary>
        public string Manufacturer
        {
            get
            {
                // This names the vendor whose recorder the other members act on, using the same
                // Minoza-first order.
                string manufacturer = null;

                if (this.minozaRecorder.DeviceCount > 0)
                {
                    manufacturer = Manufacturers.MINOZA;
                }
                else if (this.philipsRecorder.DeviceCount > 0)
                {
                    manufacturer = Manufacturers.PHILIPS;
                }

                return manufacturer;
            }
        }

        /// <summary>
        /// Gets the model name.
        /// </summary>
        public string ModelName
        {
            get
            {
                // This stays null when nothing is attached.
                string modelName = null;

                if (this.minozaRecorder.DeviceCount > 0)
                {
                    modelName = this.minozaRecorder.ModelName;
                }
                else if (this.philipsRecorder.DeviceCount > 0)
                {
                    modelName = this.philipsRecorder.ModelName;
                }

                return modelName;
            }
        }
    }
}
