/*
 * Binds the nested Java class IBrowserManager$Subber to a managed type, so C# can create it and
 * call its no-argument up method, and Java calls to up can reach a managed override through
 * GetUpHandler and n_Up. The class reference and method IDs are looked up once and cached in
 * static fields.
 */
using System;
using Android.Runtime;

namespace Com.Talreno.Blackfly.Single
{
    public partial class IBrowserManager
    {
        [Register("com/talreno/blackfly/single/IBrowserManager$Subber", DoNotGenerateAcw = true)]
        public class Subber : Java.Lang.Object
        {
            internal static IntPtr java_class_handle;
            static IntPtr id_ctor;
            static Delegate cb_up;
            static IntPtr id_up;

            internal static IntPtr class_ref
            {
                get { return JNIEnv.FindClass("com/talreno/blackfly/single/IBrowserManager$Subber", ref java_class_handle); }
            }

            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override Type ThresholdType
            {
                get { return typeof(Subber); }
            }

            protected Subber(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            [Register(".ctor", "()V", "")]
            public Subber() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // A nonzero Handle means a Java peer is already attached, so no second Java object
                // is created.
                if (Handle != IntPtr.Zero)
                    return;

                // A managed subclass has its own Java wrapper class, so it is created from
                // GetType(); allocation and constructor call are split so Handle is set before the
                // Java constructor runs.
                if (GetType() != typeof(Subber))
                {
                    SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V"), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, "()V");
                    return;
                }

                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");

                SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
            }

            static Delegate GetUpHandler()
            {
                if (cb_up == null)
                    cb_up = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Up));
                return cb_up;
            }

            static void n_Up(IntPtr jnienv, IntPtr native__this)
            {
                var subber = GetObject<Subber>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                subber.Up();
            }

            [Register("up", "()V", "GetUpHandler")]
            public virtual void Up()
            {
                if (id_up == IntPtr.Zero)
                    id_up = JNIEnv.GetMethodID(class_ref, "up", "()V");

                // For a managed subclass, a virtual call would dispatch back into its override and
                // recurse on base.Up(); the nonvirtual call runs this class's Java up.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_up);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "up", "()V"));
            }
        }
    }
}
