/*
 * Holds one seller profile as plain get/set properties whose lower-case, snake_case names mirror
 * the keys of the marketplace's user JSON, so a JSON reader can fill it by name with no mapping
 * code. Nested data arrives as an array of OlxUserImages and a single OlxShowroomAddress. No
 * property validates, converts or derives anything, so every value is exactly what was read. Keys
 * missing from the response leave the type defaults: null strings and references, false flags and
 * a zero id.
 */
using System.Diagnostics;

namespace Obsalin
{
    public class OlxUserData
    {
        /// <summary>
        /// Backing fields are hidden from the debugger's variable view, so each value shows once,
        /// under its JSON-named property.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _about;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _anonymous;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _hasPhone;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private OlxUserImages[] _images;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isBanned;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isBusiness;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isPhoneVisible;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _lang;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private object _locations;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _name;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _nameProvided;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _phone;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private OlxShowroomAddress _showroomAddress;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _verificationStatus;

        public string about
        {
            get
            {
                return this._about;
            }
            set
            {
                this._about = value;
            }
        }

        public bool anonymous
        {
            get
            {
                return this._anonymous;
            }
            set
            {
                this._anonymous = value;
            }
        }

        /// <summary>
        /// has_phone, is_phone_visible and phone are separate values from the response. Nothing
        /// here keeps them consistent, so phone can be null even when has_phone is true.
        /// </summary>
        public bool has_phone
        {
            get
            {
                return this._hasPhone;
            }
            set
            {
                this._hasPhone = value;
            }
        }

        /// <summary>
        /// Held as a 32-bit int, so a response id above 2,147,483,647 cannot be stored here, unlike
        /// the 64-bit id of OlxUserImages.
        /// </summary>
        public int id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        /// <summary>
        /// Null when the key is absent and empty when the response sends an empty list, so code
        /// that reads pictures must allow for both.
        /// </summary>
        public OlxUserImages[] images
        {
            get
            {
                return this._images;
            }
            set
            {
                this._images = value;
            }
        }

        public bool is_banned
        {
            get
            {
                return this._isBanned;
            }
            set
            {
                this._isBanned = value;
            }
        }

        public bool is_business
        {
            get
            {
                return this._isBusiness;
            }
            set
            {
                this._isBusiness = value;
            }
        }

        public bool is_phone_visible
        {
            get
            {
                return this._isPhoneVisible;
            }
            set
            {
                this._isPhoneVisible = value;
            }
        }

        public string lang
        {
            get
            {
                return this._lang;
            }
            set
            {
                this._lang = value;
            }
        }

        /// <summary>
        /// Typed as object so any shape is accepted. With Newtonsoft.Json it receives the raw token
        /// (array, object or null), and anything using it must inspect that shape itself.
        /// </summary>
        public object locations
        {
            get
            {
                return this._locations;
            }
            set
            {
                this._locations = value;
            }
        }

        public string name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }

        public bool name_provided
        {
            get
            {
                return this._nameProvided;
            }
            set
            {
                this._nameProvided = value;
            }
        }

        public string phone
        {
            get
            {
                return this._phone;
            }
            set
            {
                this._phone = value;
            }
        }

        /// <summary>
        /// Null when the response has no showroom_address object, so read its members only after a
        /// null check.
        /// </summary>
        public OlxShowroomAddress showroom_address
        {
            get
            {
                return this._showroomAddress;
            }
            set
            {
                this._showroomAddress = value;
            }
        }

        public string verification_status
        {
            get
            {
                return this._verificationStatus;
            }
            set
            {
                this._verificationStatus = value;
            }
        }

        /// <summary>
        /// The explicit public parameterless constructor lets a deserializer create the object
        /// before it sets the properties.
        /// </summary>
        public OlxUserData()
        {
        }
    }
}
