/*
 * Native callback signatures for JNI registration. Each takes the environment and class handles,
 * and its name encodes the argument and return types.
 */
using System;

internal delegate void _JniMarshal_PPF_V (IntPtr jnienv, IntPtr klass, float p0);
/// <summary>
/// PPIIIL_V stands for three ints and one object handle, returning void.
/// </summary>
internal delegate void _JniMarshal_PPIIIL_V (IntPtr jnienv, IntPtr klass, int p0, int p1, int p2, IntPtr p3);
internal delegate void _JniMarshal_PPL_V (IntPtr jnienv, IntPtr klass, IntPtr p0);
internal delegate void _JniMarshal_PPZ_V (IntPtr jnienv, IntPtr klass, bool p0);
internal delegate float _JniMarshal_PP_F (IntPtr jnienv, IntPtr klass);
internal delegate IntPtr _JniMarshal_PP_L (IntPtr jnienv, IntPtr klass);
internal delegate void _JniMarshal_PP_V (IntPtr jnienv, IntPtr klass);
internal delegate bool _JniMarshal_PP_Z (IntPtr jnienv, IntPtr klass);
