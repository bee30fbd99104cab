/*
 * Makes the integer constants of a Java interface available to .NET as constants on an abstract
 * holder class. The holder has no members besides those constants. WhatBandwidthMeter has the same
 * value, 170, as BandwidthMeterKit.What.
 */
using System;
using System.Linq;
using Java.Interop;
using Android.Runtime;

namespace Com.Cyridex.Support.Openapi {
	// The following are fields from: Com.Cyridex.Support.Openapi.IHandlerLikeNotify

	[Android.Runtime.Register ("com/cyridex/support/openapi/IHandlerLikeNotify", DoNotGenerateAcw=true)]
	public abstract class HandlerLikeNotify : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.cyridex.support.openapi']/class[@name='IHandlerLikeNotify']/field[@name='WHAT_BANDWIDTH_METER']"
		[Register ("WHAT_BANDWIDTH_METER")]
		public const int WhatBandwidthMeter = (int) 170;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cyridex.support.openapi']/class[@name='IHandlerLikeNotify']/field[@name='WHAT_DHCP']"
		[Register ("WHAT_DHCP")]
		public const int WhatDhcp = (int) 163;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cyridex.support.openapi']/class[@name='IHandlerLikeNotify']/field[@name='WHAT_ETHERNET']"
		[Register ("WHAT_ETHERNET")]
		public const int WhatEthernet = (int) 161;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cyridex.support.openapi']/class[@name='IHandlerLikeNotify']/field[@name='WHAT_NET_LAYER']"
		[Register ("WHAT_NET_LAYER")]
		public const int WhatNetLayer = (int) 164;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cyridex.support.openapi']/class[@name='IHandlerLikeNotify']/field[@name='WHAT_PING']"
		[Register ("WHAT_PING")]
		public const int WhatPing = (int) 165;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cyridex.support.openapi']/class[@name='IHandlerLikeNotify']/field[@name='WHAT_PPPOE']"
		[Register ("WHAT_PPPOE")]
		public const int WhatPppoe = (int) 162;

		/// <summary>
		/// The internal constructor stops code outside this assembly from subclassing or creating
		/// the holder, so it is used only through its constants.
		/// </summary>
		internal HandlerLikeNotify ()
		{
		}
	}

	/// <summary>
	/// Registered under the same Java name as HandlerLikeNotify. The Obsolete attribute is set to
	/// error, so any use of this type fails to compile, and its private constructor rules out any
	/// instance.
	/// </summary>
	[Register ("com/cyridex/support/openapi/IHandlerLikeNotify", DoNotGenerateAcw=true)]
	[Obsolete ("Use the 'HandlerLikeNotify' type. This type will be removed in a future release.", true)]
	public abstract class HandlerLikeNotifyConsts : HandlerLikeNotify {
		private HandlerLikeNotifyConsts ()
		{
		}
	}
}
