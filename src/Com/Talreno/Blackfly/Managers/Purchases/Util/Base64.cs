/*
 * Exposes a Java-side Base64 codec and two Java exception types to managed code through JNI, where
 * each managed member forwards to the Java member registered under the same name and signature.
 * Each static Base64 method looks up its JNI method ID on first use and caches it, copies its
 * managed arguments into new Java strings or arrays, calls the Java method, and converts the
 * returned Java array or string into a managed value. After each call, every byte-array argument
 * is copied back from its Java array into the caller's managed array, and the local references
 * made for the arguments are released in a finally block. The exception classes create their Java
 * instance inside their constructors. IabException's Result property can also be invoked from Java
 * through a registered callback, so a managed override is reached from either side.
 */
using System;
using Android.Runtime;

namespace Com.Talreno.Blackfly.Managers.Purchases.Util
{
    /// <summary>
    /// Base64 -- Base64 encoding and decoding.
    /// </summary>
    [Register("com/talreno/blackfly/managers/purchases/util/Base64", DoNotGenerateAcw = true)]
    public partial class Base64 : Java.Lang.Object
    {
        /// <summary>
        /// Cached JNI class handle. It starts at zero and is filled in by the FindClass call in
        /// class_ref, which receives it by ref. The new modifier hides the same-named member of
        /// Java.Lang.Object so this class keeps its own cache.
        /// </summary>
        internal static new nint java_class_handle;
        /// <summary>
        /// Java class this binding forwards to. Every method-ID lookup and static call below goes
        /// through it, so the class is resolved lazily on the first member access.
        /// </summary>
        internal static new nint class_ref
        {
            // FindClass takes the handle field by ref: when the field is still zero it looks the
            // class up and stores the handle, and later reads return the stored value.
            get { return JNIEnv.FindClass("com/talreno/blackfly/managers/purchases/util/Base64", ref java_class_handle); }
        }

        /// <summary>
        /// The Java class that the runtime treats as this binding's own. IabException.Result
        /// compares against its ThresholdType to choose between a virtual and a nonvirtual Java
        /// call.
        /// </summary>
        protected override nint ThresholdClass
        {
            get { return class_ref; }
        }

        /// <summary>
        /// Managed type paired with ThresholdClass. A runtime type equal to it means the object is
        /// this binding itself and not a managed subclass.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get { return typeof(Base64); }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java object. The transfer value decides whether
        /// the new peer takes over the given reference or leaves it with the caller.
        /// </summary>
        protected Base64(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// JNI method ID for the static decode(byte[]) overload. Zero means it has not been looked
        /// up yet, and each overload keeps its own field because the IDs differ by signature.
        /// </summary>
        static nint id_decode_arrayB;
        /// <summary>
        /// Decodes Base64 data into octects
        /// </summary>
        /// <returns>Array containing decoded data.</returns>
        /// <param name="source">
        /// Encoded data in a byte array.
        /// </param>
        [Register("decode", "([B)[B", "")]
        public static unsafe byte[] Decode(byte[] source)
        {
            // Lazy lookup: the first call resolves the ID from the name and the descriptor
            // "([B)[B" (byte array in, byte array out), and later calls reuse the cached value.
            if (id_decode_arrayB == IntPtr.Zero)
                id_decode_arrayB = JNIEnv.GetStaticMethodID(class_ref, "decode", "([B)[B");
            // Copies the managed array into a new Java byte array held as a local reference. The
            // Java method reads this copy, not the managed array.
            IntPtr native_source = JNIEnv.NewArray(source);
            try
            {
                // Argument block on the stack, one slot per parameter in the JNI descriptor,
                // filled in the same order as the Java signature.
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_source);
                // Runs the Java method. If it throws, the finally block still runs, so the
                // argument references are released before the error reaches the caller.
                var __rm = JNIEnv.CallStaticObjectMethod(class_ref, id_decode_arrayB, __args);
                // TransferLocalRef gives GetArray ownership of the returned local reference. It
                // copies the Java array into a new managed byte[] and releases that reference.
                var __retval = (byte[])JNIEnv.GetArray(__rm, JniHandleOwnership.TransferLocalRef, typeof(byte));
                return __retval;
            }
            finally
            {
                // Cleanup runs only for a non-null source; with a null source there is nothing to
                // copy back or delete here.
                if (source != null)
                {
                    // Writes the Java array's contents back over the caller's array, so anything
                    // the Java side wrote into its copy also appears in the managed array.
                    JNIEnv.CopyArray(native_source, source);
                    // Releases the argument's local reference so it does not stay in the thread's
                    // local-reference table after the call returns.
                    JNIEnv.DeleteLocalRef(native_source);
                }
            }
        }

        /// <summary>
        /// Method ID for decode(byte[], int, int), cached the same way as the single-array
        /// overload.
        /// </summary>
        static nint id_decode_arrayBII;
        /// <summary>
        /// Decodes Base64 data into octects
        /// </summary>
        /// <returns>Array containing decoded data.</returns>
        /// <param name="source">
        /// Encoded data in a byte array.
        /// </param>
        /// <param name="off">
        /// Offset used to decode source.
        /// </param>
        /// <param name="len">
        /// Length used to decode source.
        /// </param>
        [Register("decode", "([BII)[B", "")]
        public static unsafe byte[] Decode(byte[] source, int off, int len)
        {
            // Descriptor "([BII)[B": a byte array and two ints in, a byte array out. The two ints
            // are passed exactly as given, so off and len are never checked on this side.
            if (id_decode_arrayBII == IntPtr.Zero)
                id_decode_arrayBII = JNIEnv.GetStaticMethodID(class_ref, "decode", "([BII)[B");
            IntPtr native_source = JNIEnv.NewArray(source);
            try
            {
                // Three slots in signature order. For Decode(buf, 4, 8) they hold the Java copy of
                // buf, 4 and 8.
                JValue* __args = stackalloc JValue[3];
                __args[0] = new JValue(native_source);
                __args[1] = new JValue(off);
                __args[2] = new JValue(len);
                var __rm = JNIEnv.CallStaticObjectMethod(class_ref, id_decode_arrayBII, __args);
                var __retval = (byte[])JNIEnv.GetArray(__rm, JniHandleOwnership.TransferLocalRef, typeof(byte));
                return __retval;
            }
            finally
            {
                if (source != null)
                {
                    JNIEnv.CopyArray(native_source, source);
                    JNIEnv.DeleteLocalRef(native_source);
                }
            }
        }

        /// <summary>
        /// Method ID for the four-argument decode, whose extra byte array is the decodabet the Java
        /// method decodes with.
        /// </summary>
        static nint id_decode_arrayBIIarrayB;
        /// <summary>
        /// Decodes Base64 data into octects
        /// </summary>
        /// <returns>Array containing decoded data.</returns>
        /// <param name="source">
        /// Encoded data in a byte array.
        /// </param>
        /// <param name="off">
        /// Offset used to decode source.
        /// </param>
        /// <param name="len">
        /// Length used to decode source.
        /// </param>
        /// <param name="decodabet">
        /// Decodabet to use.
        /// </param>
        [Register("decode", "([BII[B)[B", "")]
        public static unsafe byte[] Decode(byte[] source, int off, int len, byte[] decodabet)
        {
            // Descriptor "([BII[B)[B" adds a second byte-array parameter after the offset and
            // length.
            if (id_decode_arrayBIIarrayB == IntPtr.Zero)
                id_decode_arrayBIIarrayB = JNIEnv.GetStaticMethodID(class_ref, "decode", "([BII[B)[B");
            IntPtr native_source = JNIEnv.NewArray(source);
            // The decodabet is copied into its own Java array. It is a separate local reference
            // from the source array and is released separately.
            IntPtr native_decodabet = JNIEnv.NewArray(decodabet);
            try
            {
                // Slot order must follow the descriptor: source, off, len, then decodabet.
                JValue* __args = stackalloc JValue[4];
                __args[0] = new JValue(native_source);
                __args[1] = new JValue(off);
                __args[2] = new JValue(len);
                __args[3] = new JValue(native_decodabet);
                var __rm = JNIEnv.CallStaticObjectMethod(class_ref, id_decode_arrayBIIarrayB, __args);
                var __retval = (byte[])JNIEnv.GetArray(__rm, JniHandleOwnership.TransferLocalRef, typeof(byte));
                return __retval;
            }
            finally
            {
                // Each array is cleaned up on its own, so a null decodabet does not stop the
                // source array from being copied back and released, and the reverse.
                if (source != null)
                {
                    JNIEnv.CopyArray(native_source, source);
                    JNIEnv.DeleteLocalRef(native_source);
                }
                // As with the source, the decodabet's Java copy is written back into the caller's
                // array and its reference is then deleted.
                if (decodabet != null)
                {
                    JNIEnv.CopyArray(native_decodabet, decodabet);
                    JNIEnv.DeleteLocalRef(native_decodabet);
                }
            }
        }

        /// <summary>
        /// Method ID for decode(String). It uses a Java string instead of a byte array, so there is
        /// nothing to copy back afterwards.
        /// </summary>
        static nint id_decode_Ljava_lang_String_;
        /// <summary>
        /// Decodes a Base64 String into octects
        /// </summary>
        /// <returns>Array containing decoded data.</returns>
        /// <param name="s">
        /// A Base64 String.
        /// </param>
        [Register("decode", "(Ljava/lang/String;)[B", "")]
        public static unsafe byte[] Decode(string s)
        {
            // Descriptor "(Ljava/lang/String;)[B": one java.lang.String in, a byte array out.
            if (id_decode_Ljava_lang_String_ == IntPtr.Zero)
                id_decode_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "decode", "(Ljava/lang/String;)[B");
            // Creates a Java string local reference from the managed string for the call.
            IntPtr native_s = JNIEnv.NewString(s);
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_s);
                var __rm = JNIEnv.CallStaticObjectMethod(class_ref, id_decode_Ljava_lang_String_, __args);
                var __retval = (byte[])JNIEnv.GetArray(__rm, JniHandleOwnership.TransferLocalRef, typeof(byte));
                return __retval;
            }
            finally
            {
                // Unlike the array overloads, the string reference is deleted unconditionally,
                // with no null check and no copy-back.
                JNIEnv.DeleteLocalRef(native_s);
            }
        }

        /// <summary>
        /// Method ID for decodeWebSafe(byte[]), a separate Java method with the same shape as
        /// decode(byte[]).
        /// </summary>
        static nint id_decodeWebSafe_arrayB;
        /// <summary>
        /// Decodes web safe Base64 data into octects
        /// </summary>
        /// <returns>Array containing decoded data.</returns>
        /// <param name="source">
        /// Encoded data in a byte array.
        /// </param>
        [Register("decodeWebSafe", "([B)[B", "")]
        public static unsafe byte[] DecodeWebSafe(byte[] source)
        {
            // The lookup uses the Java name decodeWebSafe, so this ID is distinct from the plain
            // decode IDs even though the descriptor matches.
            if (id_decodeWebSafe_arrayB == IntPtr.Zero)
                id_decodeWebSafe_arrayB = JNIEnv.GetStaticMethodID(class_ref, "decodeWebSafe", "([B)[B");
            IntPtr native_source = JNIEnv.NewArray(source);
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_source);
                var __rm = JNIEnv.CallStaticObjectMethod(class_ref, id_decodeWebSafe_arrayB, __args);
                var __retval = (byte[])JNIEnv.GetArray(__rm, JniHandleOwnership.TransferLocalRef, typeof(byte));
                return __retval;
            }
            finally
            {
                if (source != null)
                {
                    JNIEnv.CopyArray(native_source, source);
                    JNIEnv.DeleteLocalRef(native_source);
                }
            }
        }

        /// <summary>
        /// Method ID for decodeWebSafe(byte[], int, int).
        /// </summary>
        static nint id_decodeWebSafe_arrayBII;
        /// <summary>
        /// Decodes web safe Base64 data into octects
        /// </summary>
        /// <returns>Array containing decoded data.</returns>
        /// <param name="source">
        /// Encoded data in a byte array.
        /// </param>
        /// <param name="off">
        /// Offset used to decode source.
        /// </param>
        /// <param name="len">
        /// Length used to decode source.
        /// </param>
        [Register("decodeWebSafe", "([BII)[B", "")]
        public static unsafe byte[] DecodeWebSafe(byte[] source, int off, int len)
        {
            // Descriptor "([BII)[B", matching the ranged decode, but resolved against
            // decodeWebSafe.
            if (id_decodeWebSafe_arrayBII == IntPtr.Zero)
                id_decodeWebSafe_arrayBII = JNIEnv.GetStaticMethodID(class_ref, "decodeWebSafe", "([BII)[B");
            IntPtr native_source = JNIEnv.NewArray(source);
            try
            {
                JValue* __args = stackalloc JValue[3];
                __args[0] = new JValue(native_source);
                __args[1] = new JValue(off);
                __args[2] = new JValue(len);
                var __rm = JNIEnv.CallStaticObjectMethod(class_ref, id_decodeWebSafe_arrayBII, __args);
                var __retval = (byte[])JNIEnv.GetArray(__rm, JniHandleOwnership.TransferLocalRef, typeof(byte));
                return __retval;
            }
            finally
            {
                if (source != null)
                {
                    JNIEnv.CopyArray(native_source, source);
                    JNIEnv.DeleteLocalRef(native_source);
                }
            }
        }

        /// <summary>
        /// Method ID for decodeWebSafe(String). It follows the same string path as Decode(string):
        /// no copy-back, and the reference is always deleted.
        /// </summary>
        static nint id_decodeWebSafe_Ljava_lang_String_;
        /// <summary>
        /// Decodes Base64 data into octects
        /// </summary>
        /// <returns>Array containing decoded data.</returns>
        /// <param name="s">
        /// Encoded String.
        /// </param>
        [Register("decodeWebSafe", "(Ljava/lang/String;)[B", "")]
        public static unsafe byte[] DecodeWebSafe(string s)
        {
            // Resolved from decodeWebSafe with a String parameter and a byte-array result.
            if (id_decodeWebSafe_Ljava_lang_String_ == IntPtr.Zero)
                id_decodeWebSafe_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "decodeWebSafe", "(Ljava/lang/String;)[B");
            IntPtr native_s = JNIEnv.NewString(s);
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_s);
                var __rm = JNIEnv.CallStaticObjectMethod(class_ref, id_decodeWebSafe_Ljava_lang_String_, __args);
                var __retval = (byte[])JNIEnv.GetArray(__rm, JniHandleOwnership.TransferLocalRef, typeof(byte));
                return __retval;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_s);
            }
        }

        /// <summary>
        /// Method ID for encode(byte[]). This overload returns a Java string rather than a byte
        /// array.
        /// </summary>
        static nint id_encode_arrayB;
        /// <summary>
        /// Encodes a byte array into Base64 notation.
        /// Equivalent to calling
        /// <c>encodeBytes(source, 0, source.length)</c>
        /// </summary>
        /// <returns>
        /// The Base64-encoded data as a String.
        /// </returns>
        /// <param name="source">
        /// The data to convert
        /// </param>
        [Register("encode", "([B)Ljava/lang/String;", "")]
        public static unsafe string Encode(byte[] source)
        {
            // Descriptor "([B)Ljava/lang/String;": one byte array in, a java.lang.String out.
            if (id_encode_arrayB == IntPtr.Zero)
                id_encode_arrayB = JNIEnv.GetStaticMethodID(class_ref, "encode", "([B)Ljava/lang/String;");
            IntPtr native_source = JNIEnv.NewArray(source);
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_source);
                var __rm = JNIEnv.CallStaticObjectMethod(class_ref, id_encode_arrayB, __args);
                // GetString takes ownership of the returned local reference, builds a managed
                // string from it and releases the reference.
                var __retval = JNIEnv.GetString(__rm, JniHandleOwnership.TransferLocalRef);
                return __retval;
            }
            finally
            {
                // The source array is copied back even though encoding only reads it, the same
                // cleanup every array argument gets in this class.
                if (source != null)
                {
                    JNIEnv.CopyArray(native_source, source);
                    JNIEnv.DeleteLocalRef(native_source);
                }
            }
        }

        /// <summary>
        /// Method ID for the five-argument encode whose last parameter is a boolean padding flag.
        /// Its return type is a String.
        /// </summary>
        static nint id_encode_arrayBIIarrayBZ;
        /// <summary>
        /// Encodes a byte array into Base64 notation.
        /// 
        /// </summary>
        /// <returns>
        /// The Base64-encoded data as a String
        /// </returns>
        /// <param name="source">
        /// The data to convert
        /// </param>
        /// <param name="off">
        /// Offset in array where conversion should begin
        /// </param>
        /// <param name="len">
        /// Length of data to convert
        /// </param>
        /// <param name="alphabet">
        /// The encoding characterset to use
        /// </param>
        /// <param name="doPadding">
        /// Is padding needed?
        /// </param>
        [Register("encode", "([BII[BZ)Ljava/lang/String;", "")]
        public static unsafe string Encode(byte[] source, int off, int len, byte[] alphabet, bool doPadding)
        {
            // In descriptor "([BII[BZ)Ljava/lang/String;", Z is the JNI code for boolean.
            if (id_encode_arrayBIIarrayBZ == IntPtr.Zero)
                id_encode_arrayBIIarrayBZ = JNIEnv.GetStaticMethodID(class_ref, "encode", "([BII[BZ)Ljava/lang/String;");
            IntPtr native_source = JNIEnv.NewArray(source);
            // The alphabet gets its own Java array and is released separately in the finally
            // block.
            IntPtr native_alphabet = JNIEnv.NewArray(alphabet);
            try
            {
                // Five slots in order: source, off, len, alphabet, doPadding.
                JValue* __args = stackalloc JValue[5];
                __args[0] = new JValue(native_source);
                __args[1] = new JValue(off);
                __args[2] = new JValue(len);
                __args[3] = new JValue(native_alphabet);
                // The managed bool is stored as a JNI boolean to match the Z in the descriptor.
                __args[4] = new JValue(doPadding);
                var __rm = JNIEnv.CallStaticObjectMethod(class_ref, id_encode_arrayBIIarrayBZ, __args);
                // This overload returns a String, while the overload taking maxLineLength returns
                // a byte array, as their Java descriptors differ.
                var __retval = JNIEnv.GetString(__rm, JniHandleOwnership.TransferLocalRef);
                return __retval;
            }
            finally
            {
                if (source != null)
                {
                    JNIEnv.CopyArray(native_source, source);
                    JNIEnv.DeleteLocalRef(native_source);
                }
                if (alphabet != null)
                {
                    JNIEnv.CopyArray(native_alphabet, alphabet);
                    JNIEnv.DeleteLocalRef(native_alphabet);
                }
            }
        }

        /// <summary>
        /// Method ID for the five-argument encode whose last parameter is an int line-length limit.
        /// This Java overload returns a byte array, not a String.
        /// </summary>
        static nint id_encode_arrayBIIarrayBI;
        /// <summary>
        /// Encodes a byte array into Base64 notation.
        /// 
        /// </summary>
        /// <returns>
        /// The data converted to Base64.
        /// </returns>
        /// <param name="source">
        /// Data to convert
        /// </param>
        /// <param name="off">
        /// Offset in array where conversion should begin
        /// </param>
        /// <param name="len">
        /// Length of data to convert
        /// </param>
        /// <param name="alphabet">
        /// Character set to use
        /// </param>
        /// <param name="maxLineLength">
        /// Maximum line length, or 0/negative for no line breaks
        /// </param>
        [Register("encode", "([BII[BI)[B", "")]
        public static unsafe byte[] Encode(byte[] source, int off, int len, byte[] alphabet, int maxLineLength)
        {
            if (id_encode_arrayBIIarrayBI == IntPtr.Zero)
                id_encode_arrayBIIarrayBI = JNIEnv.GetStaticMethodID(class_ref, "encode", "([BII[BI)[B");
            IntPtr native_source = JNIEnv.NewArray(source);
            IntPtr native_alphabet = JNIEnv.NewArray(alphabet);
            try
            {
                // Slot order: source, off, len, alphabet, maxLineLength.
                JValue* __args = stackalloc JValue[5];
                __args[0] = new JValue(native_source);
                __args[1] = new JValue(off);
                __args[2] = new JValue(len);
                __args[3] = new JValue(native_alphabet);
                // The line length is passed as an int with no check on this side.
                __args[4] = new JValue(maxLineLength);
                var __rm = JNIEnv.CallStaticObjectMethod(class_ref, id_encode_arrayBIIarrayBI, __args);
                // The encoded output comes back as a Java byte array and is copied into a new
                // managed array; it is not converted to a string.
                var __retval = (byte[])JNIEnv.GetArray(__rm, JniHandleOwnership.TransferLocalRef, typeof(byte));
                return __retval;
            }
            finally
            {
                if (source != null)
                {
                    JNIEnv.CopyArray(native_source, source);
                    JNIEnv.DeleteLocalRef(native_source);
                }
                if (alphabet != null)
                {
                    JNIEnv.CopyArray(native_alphabet, alphabet);
                    JNIEnv.DeleteLocalRef(native_alphabet);
                }
            }
        }

        /// <summary>
        /// Method ID for encodeWebSafe(byte[], boolean). It has no offset, length or alphabet
        /// parameters.
        /// </summary>
        static nint id_encodeWebSafe_arrayBZ;
        /// <summary>
        /// Encodes a byte array into web safe Base64 notation.
        /// </summary>
        /// <returns>
        /// The Base64-encoded data as a String
        /// </returns>
        /// <param name="source">
        /// The data to convert
        /// </param>
        /// <param name="doPadding">
        /// Is padding needed?
        /// </param>
        [Register("encodeWebSafe", "([BZ)Ljava/lang/String;", "")]
        public static unsafe string EncodeWebSafe(byte[] source, bool doPadding)
        {
            // Descriptor "([BZ)Ljava/lang/String;": a byte array and a boolean in, a String out.
            if (id_encodeWebSafe_arrayBZ == IntPtr.Zero)
                id_encodeWebSafe_arrayBZ = JNIEnv.GetStaticMethodID(class_ref, "encodeWebSafe", "([BZ)Ljava/lang/String;");
            IntPtr native_source = JNIEnv.NewArray(source);
            try
            {
                // Two slots: the Java copy of source, then doPadding.
                JValue* __args = stackalloc JValue[2];
                __args[0] = new JValue(native_source);
                __args[1] = new JValue(doPadding);
                var __rm = JNIEnv.CallStaticObjectMethod(class_ref, id_encodeWebSafe_arrayBZ, __args);
                var __retval = JNIEnv.GetString(__rm, JniHandleOwnership.TransferLocalRef);
                return __retval;
            }
            finally
            {
                if (source != null)
                {
                    JNIEnv.CopyArray(native_source, source);
                    JNIEnv.DeleteLocalRef(native_source);
                }
            }
        }
    }

    /// <summary>
    /// Thrown when there is an error in decoding Base64.
    /// </summary>
    [global::Android.Runtime.Register("com/talreno/blackfly/managers/purchases/util/Base64DecoderException", DoNotGenerateAcw = true)]
    public partial class Base64DecoderException : global::Java.Lang.Exception
    {
        /// <summary>
        /// Class handle cache for the decoder exception, kept apart from Base64's cache because
        /// each binding class resolves its own Java class.
        /// </summary>
        internal static new nint java_class_handle;
        internal static new nint class_ref
        {
            // Resolves the exception's Java class on first access and reuses the cached handle
            // afterwards.
            get { return global::Android.Runtime.JNIEnv.FindClass("com/talreno/blackfly/managers/purchases/util/Base64DecoderException", ref java_class_handle); }
        }

        /// <summary>
        /// Class the runtime treats as this exception binding's own.
        /// </summary>
        protected override nint ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof(Base64DecoderException); }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java exception object that already exists, for example one
        /// raised on the Java side.
        /// </summary>
        protected Base64DecoderException(nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Constructor ID for the no-argument Java constructor. It is used only when the object
        /// being built is exactly this type.
        /// </summary>
        static nint id_ctor;
        /// <summary>
        /// Java doc comments unavailable for this item
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe Base64DecoderException() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java instance is already attached, so creating another one
            // would leave an orphaned Java object.
            if (Handle != IntPtr.Zero)
                return;

            // For a managed subclass, the Java type to create belongs to that subclass, so it is
            // located from the runtime type and the constructor signature instead of the cached
            // ID.
            if (GetType() != typeof(Base64DecoderException))
            {
                // Creation runs in two steps. StartCreateInstance allocates the Java object, and
                // SetHandle with TransferLocalRef makes this peer the owner of its reference.
                SetHandle(global::Android.Runtime.JNIEnv.StartCreateInstance(GetType(), "()V"), JniHandleOwnership.TransferLocalRef);
                // FinishCreateInstance then runs the Java constructor on the allocated object.
                // Both steps must finish before the object is used.
                JNIEnv.FinishCreateInstance(Handle, "()V");
                return;
            }

            // The constructor ID is looked up only on the path where the type is exactly this
            // binding, and then cached.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            // Allocates an instance of this binding's Java class and attaches it to the managed
            // peer.
            SetHandle(global::Android.Runtime.JNIEnv.StartCreateInstance(class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
            // Runs the no-argument Java constructor on the new instance through the cached ID.
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
        }

        /// <summary>
        /// Constructor ID for the Java constructor that takes a String message.
        /// </summary>
        static nint id_ctor_Ljava_lang_String_;
        /// <summary>
        /// Java doc comments unavailable for this item
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe Base64DecoderException(string s) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same early return as the parameterless constructor, for when a Java instance is
            // already attached.
            if (Handle != IntPtr.Zero)
                return;

            // The message is made into a Java string before either creation path, and the finally
            // block releases it on both paths.
            IntPtr native_s = JNIEnv.NewString(s);
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_s);
                // Branches the same way as the parameterless constructor, but passes the argument
                // block to both creation steps.
                if (GetType() != typeof(Base64DecoderException))
                {
                    SetHandle(global::Android.Runtime.JNIEnv.StartCreateInstance(GetType(), "(Ljava/lang/String;)V", __args), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, "(Ljava/lang/String;)V", __args);
                    return;
                }

                if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
                    id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Ljava/lang/String;)V");
                SetHandle(global::Android.Runtime.JNIEnv.StartCreateInstance(class_ref, id_ctor_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
            }
            finally
            {
                // Once the Java constructor has returned, this reference is no longer needed here,
                // so it is always released, including on the early return for subclasses.
                JNIEnv.DeleteLocalRef(native_s);
            }
        }

    }

    /// <summary>
    /// Represents an Exception in the in-app billing or consuming process. Is usually accompanied by an <see cref="T:Com.Talreno.Blackfly.Managers.Purchases.Util.IabResult"/> that represents
    /// the failing result, which is available in the <see cref="P:Com.Talreno.Blackfly.Managers.Purchases.Util.IabException.Result"/> property.
    /// </summary>
    [global::Android.Runtime.Register("com/talreno/blackfly/managers/purchases/util/IabException", DoNotGenerateAcw = true)]
    public partial class IabException : global::Java.Lang.Exception
    {
        /// <summary>
        /// Class handle cache for IabException, filled on first use by class_ref.
        /// </summary>
        internal static new nint java_class_handle;
        internal static new nint class_ref
        {
            get { return global::Android.Runtime.JNIEnv.FindClass("com/talreno/blackfly/managers/purchases/util/IabException", ref java_class_handle); }
        }

        protected override nint ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof(IabException); }
        }

        protected IabException(nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Constructor ID for the Java constructor that takes only an IabResult.
        /// </summary>
        static nint id_ctor_Lcom_talreno_blackfly_managers_purchases_util_IabResult_;
        /// <summary>
        /// Creates a new <see cref="!Com.Talreno.Blackfly.Managers.Purchases.Util.IabException" /> instance.
        /// </summary>
        /// <param name="r">Result of the failing operation.</param>
        [global::Android.Runtime.Register(".ctor", "(Lcom/talreno/blackfly/managers/purchases/util/IabResult;)V", "")]
        public unsafe IabException(global::Com.Talreno.Blackfly.Managers.Purchases.Util.IabResult r) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when the runtime already attached a Java instance to this peer.
            if (Handle != IntPtr.Zero)
                return;

            // The IabResult is passed as its existing Java handle, so no new reference is made
            // here and there is nothing to release afterwards.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(r);
            // A managed subclass is created through its own Java type, using the full constructor
            // signature as text.
            if (GetType() != typeof(IabException))
            {
                SetHandle(global::Android.Runtime.JNIEnv.StartCreateInstance(GetType(), "(Lcom/talreno/blackfly/managers/purchases/util/IabResult;)V", __args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "(Lcom/talreno/blackfly/managers/purchases/util/IabResult;)V", __args);
                return;
            }

            // Lazily resolves the binding's own IabResult constructor on the exact-type path.
            if (id_ctor_Lcom_talreno_blackfly_managers_purchases_util_IabResult_ == IntPtr.Zero)
                id_ctor_Lcom_talreno_blackfly_managers_purchases_util_IabResult_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Lcom/talreno/blackfly/managers/purchases/util/IabResult;)V");
            SetHandle(global::Android.Runtime.JNIEnv.StartCreateInstance(class_ref, id_ctor_Lcom_talreno_blackfly_managers_purchases_util_IabResult_, __args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lcom_talreno_blackfly_managers_purchases_util_IabResult_, __args);
        }

        /// <summary>
        /// Constructor ID for the Java constructor taking an IabResult and a cause exception.
        /// </summary>
        static nint id_ctor_Lcom_talreno_blackfly_managers_purchases_util_IabResult_Ljava_lang_Exception_;
        /// <summary>
        /// Creates a new <see cref="!Com.Talreno.Blackfly.Managers.Purchases.Util.IabException" /> instance.
        /// </summary>
        /// <param name="r">Result of the failing operation.</param>
        /// <param name="cause">The Exception that stops the operation.</param>
        [global::Android.Runtime.Register(".ctor", "(Lcom/talreno/blackfly/managers/purchases/util/IabResult;Ljava/lang/Exception;)V", "")]
        public unsafe IabException(global::Com.Talreno.Blackfly.Managers.Purchases.Util.IabResult r, global::Java.Lang.Exception cause) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Early return when a Java instance is already attached.
            if (Handle != IntPtr.Zero)
                return;

            // Both arguments are existing Java objects, passed by handle in signature order:
            // result, then cause.
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(r);
            __args[1] = new JValue(cause);
            if (GetType() != typeof(IabException))
            {
                SetHandle(global::Android.Runtime.JNIEnv.StartCreateInstance(GetType(), "(Lcom/talreno/blackfly/managers/purchases/util/IabResult;Ljava/lang/Exception;)V", __args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "(Lcom/talreno/blackfly/managers/purchases/util/IabResult;Ljava/lang/Exception;)V", __args);
                return;
            }

            if (id_ctor_Lcom_talreno_blackfly_managers_purchases_util_IabResult_Ljava_lang_Exception_ == IntPtr.Zero)
                id_ctor_Lcom_talreno_blackfly_managers_purchases_util_IabResult_Ljava_lang_Exception_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Lcom/talreno/blackfly/managers/purchases/util/IabResult;Ljava/lang/Exception;)V");
            SetHandle(global::Android.Runtime.JNIEnv.StartCreateInstance(class_ref, id_ctor_Lcom_talreno_blackfly_managers_purchases_util_IabResult_Ljava_lang_Exception_, __args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lcom_talreno_blackfly_managers_purchases_util_IabResult_Ljava_lang_Exception_, __args);
        }

        /// <summary>
        /// Constructor ID for the Java constructor taking a response code and a message string.
        /// </summary>
        static nint id_ctor_ILjava_lang_String_;
        /// <summary>
        /// Creates a new <see cref="!Com.Talreno.Blackfly.Managers.Purchases.Util.IabException" /> instance.
        /// </summary>
        /// <param name="response">The response code that accompained this result. See possible Responses for Android IAB <see href="http://developer.android.com/google/play/billing/billing_reference.html">here</see>.</param>
        /// <param name="message">Message to describe the error.</param>
        [global::Android.Runtime.Register(".ctor", "(ILjava/lang/String;)V", "")]
        public unsafe IabException(int response, string message) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Early return when a Java instance is already attached.
            if (Handle != IntPtr.Zero)
                return;

            // Only the message needs a new Java reference; the int response code goes into its
            // slot directly.
            IntPtr native_message = JNIEnv.NewString(message);
            try
            {
                JValue* __args = stackalloc JValue[2];
                // Slot order follows "(ILjava/lang/String;)V": the int first, then the string.
                __args[0] = new JValue(response);
                __args[1] = new JValue(native_message);
                if (GetType() != typeof(IabException))
                {
                    SetHandle(global::Android.Runtime.JNIEnv.StartCreateInstance(GetType(), "(ILjava/lang/String;)V", __args), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, "(ILjava/lang/String;)V", __args);
                    return;
                }

                if (id_ctor_ILjava_lang_String_ == IntPtr.Zero)
                    id_ctor_ILjava_lang_String_ = JNIEnv.GetMethodID(class_ref, "<init>", "(ILjava/lang/String;)V");
                SetHandle(global::Android.Runtime.JNIEnv.StartCreateInstance(class_ref, id_ctor_ILjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_ILjava_lang_String_, __args);
            }
            finally
            {
                // Releases the message string on both the subclass and the exact-type paths.
                JNIEnv.DeleteLocalRef(native_message);
            }
        }

        /// <summary>
        /// Constructor ID for the Java constructor taking a response code, a message and a cause.
        /// </summary>
        static nint id_ctor_ILjava_lang_String_Ljava_lang_Exception_;
        /// <summary>
        /// Creates a new <see cref="!Com.Talreno.Blackfly.Managers.Purchases.Util.IabException" /> instance.
        /// </summary>
        /// <param name="response">The response code that accompained this result. See possible Responses for Android IAB <see href="http://developer.android.com/google/play/billing/billing_reference.html">here</see>.</param>
        /// <param name="message">Message to describe the error.</param>
        /// <param name="cause">The Exception that stops the operation.</param>
        [global::Android.Runtime.Register(".ctor", "(ILjava/lang/String;Ljava/lang/Exception;)V", "")]
        public unsafe IabException(int response, string message, global::Java.Lang.Exception cause) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // The message is the only argument that needs a new reference released afterwards.
            IntPtr native_message = JNIEnv.NewString(message);
            try
            {
                JValue* __args = stackalloc JValue[3];
                __args[0] = new JValue(response);
                __args[1] = new JValue(native_message);
                // The cause is passed by its existing handle, after the int and the string as the
                // descriptor requires.
                __args[2] = new JValue(cause);
                if (GetType() != typeof(IabException))
                {
                    SetHandle(global::Android.Runtime.JNIEnv.StartCreateInstance(GetType(), "(ILjava/lang/String;Ljava/lang/Exception;)V", __args), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, "(ILjava/lang/String;Ljava/lang/Exception;)V", __args);
                    return;
                }

                if (id_ctor_ILjava_lang_String_Ljava_lang_Exception_ == IntPtr.Zero)
                    id_ctor_ILjava_lang_String_Ljava_lang_Exception_ = JNIEnv.GetMethodID(class_ref, "<init>", "(ILjava/lang/String;Ljava/lang/Exception;)V");
                SetHandle(global::Android.Runtime.JNIEnv.StartCreateInstance(class_ref, id_ctor_ILjava_lang_String_Ljava_lang_Exception_, __args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_ILjava_lang_String_Ljava_lang_Exception_, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_message);
            }
        }

        /// <summary>
        /// Holds the native-callable delegate for getResult once it has been built, so the wrapper
        /// is created only once.
        /// </summary>
        static Delegate cb_getResult;

        /// <summary>
        /// Named as the connector in the Register attribute on Result. The runtime calls it when it
        /// needs a native entry point for a managed override of getResult.
        /// </summary>
        static Delegate GetGetResultHandler()
        {
            // Wraps n_GetResult with JNINativeWrapper, which builds a delegate that Java can call
            // through JNI.
            if (cb_getResult == null)
                cb_getResult = JNINativeWrapper.CreateDelegate((Func<nint, nint, nint>)n_GetResult);
            return cb_getResult;
        }

        /// <summary>
        /// Entry point Java calls when getResult is invoked on an object whose managed class
        /// overrides Result. It takes the JNI environment and the Java this reference.
        /// </summary>
        static nint n_GetResult(nint jnienv, nint native__this)
        {
            // Finds the managed peer for the Java object. DoNotTransfer leaves ownership of the
            // incoming reference with the caller.
            var __this = global::Java.Lang.Object.GetObject<global::Com.Talreno.Blackfly.Managers.Purchases.Util.IabException>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Calls the Result property, which may be an override, and returns its value as a new
            // local JNI handle for Java to receive.
            return JNIEnv.ToLocalJniHandle(__this.Result);
        }

        /// <summary>
        /// Method ID for the virtual getResult call, cached on first read of Result.
        /// </summary>
        static nint id_getResult;
        /// <summary>
        /// Returns the failing Result of the operation.
        /// </summary>
        public virtual Com.Talreno.Blackfly.Managers.Purchases.Util.IabResult Result
        {
            // Register ties this getter to the Java method getResult and names GetGetResultHandler
            // as the connector used for overrides.
            [global::Android.Runtime.Register("getResult", "()Lcom/talreno/blackfly/managers/purchases/util/IabResult;", "GetGetResultHandler")]
            get {
                // Looks up getResult on this binding's class the first time Result is read.
                if (id_getResult == IntPtr.Zero)
                    id_getResult = JNIEnv.GetMethodID(class_ref, "getResult", "()Lcom/talreno/blackfly/managers/purchases/util/IabResult;");
                // When the object is exactly this binding type, a normal virtual call is made and
                // the result is wrapped with ownership of the returned reference.
                if (GetType() == ThresholdType)
                    return global::Java.Lang.Object.GetObject<Com.Talreno.Blackfly.Managers.Purchases.Util.IabResult>(JNIEnv.CallObjectMethod(Handle, id_getResult), JniHandleOwnership.TransferLocalRef)!;
                // For a managed subclass, the call is nonvirtual against this binding's Java
                // class, so base.Result inside an override runs the Java implementation instead of
                // dispatching back into the override. This path looks up the method ID on every
                // call rather than using the cached field.
                return global::Java.Lang.Object.GetObject<Com.Talreno.Blackfly.Managers.Purchases.Util.IabResult>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getResult", "()Lcom/talreno/blackfly/managers/purchases/util/IabResult;")), JniHandleOwnership.TransferLocalRef)!;
            }
        }
    }
}
