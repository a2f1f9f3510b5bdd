/*
 * Runs two device-description methods and the static helpers they share, as part of the partial
 * CDDMethod class. Each method casts the computation object to CProducerConsumer and builds a
 * CDDMethodContext carrying the device, attribute and online/offline index. The body then works on
 * item and member ids through get_/put_unsigned_value, read_value and send_value. A finally block
 * calls TerminateMethod on every path, and any failure is rethrown afterwards as a plain
 * Exception. The helpers keep a per-context parameter backup list, move text between strings and
 * zero-terminated byte buffers, and widen ids to uint.
 */
using System;
using System.Text;
using DeviceDriver.Types;
using Types;
using DeviceDriver.AttributeComputation;
using System.Threading;


namespace DeviceDriver.DDMethods
{
	/// <summary>
	/// Referenced DD Method 'Set Device Out Of Service'
	/// </summary>
		public partial class CDDMethod
{
	 /// <summary>
	 /// Runs eight blocks in a fixed order, each with its own ten temporaries, so no state passes
	 /// between blocks. A block runs only when its flag item reads 1. It saves the item's current
	 /// TARGET value, writes __ddc__tmp_0_ to TARGET and sends it, then reads ACTUAL from the
	 /// device up to three times until it matches. If ACTUAL still differs, the block calls
	 /// method_abort with a name read from a string item, then puts the saved TARGET value back.
	 /// </summary>
	 internal static void DDMethod_attrIdx___DDC_addons_0_METHOD1___DDC__method_download_set_device_out_of_service_cil_method_definition_attr(
global::DeviceDriver.AttributeComputation.CAttributeComputation me, 
global::DeviceDriver.Types.eAttributeIdx attr, 
global::Types.eOnOfflineIdx OnOffl) 
  { 
		
	// The cast runs before the try and before a context exists, so an InvalidCastException escapes
	// directly, with no EmitError or TerminateMethod.
	DeviceDriver.AttributeComputation.CProducerConsumer CurrentDevice = (DeviceDriver.AttributeComputation.CProducerConsumer) me;
	// Created outside the try so the catch and finally blocks can reach it; the same name string
	// is repeated in both error messages.
	CDDMethodContext context = new CDDMethodContext(CurrentDevice, attr, OnOffl, "__DDC_ADDONS.0.METHOD.__DDC__METHOD_DOWNLOAD_SET_DEVICE_OUT_OF_SERVICE");
      try
{
{
		
		// The one value written to every TARGET member and expected back in ACTUAL; set once and
		// shared by all eight blocks.
		byte  __ddc__tmp_0_;
		
		// Temporaries come in groups of ten per block: loop counter, loop limit, item id, ACTUAL
		// member id, ACTUAL value, string length, name buffer, TARGET member id, saved TARGET
		// value and enable flag.
		uint  __ddc__tmp_5_ = 0;
		uint  __ddc__tmp_6_ = 0;
		uint  __ddc__tmp_7_ = 0;
		uint  __ddc__tmp_8_ = 0;
		uint  __ddc__tmp_9_ = 0;
		int   __ddc__tmp_10_ = 0;
		sbyte[]  __ddc__tmp_11_ = new sbyte[256];
		uint  __ddc__tmp_12_ = 0;
		uint  __ddc__tmp_13_ = 0;
		uint  __ddc__tmp_14_ = 0;
		
		// Second block's group, same layout with numbers shifted by ten; the groups that follow
		// continue the pattern.
		uint  __ddc__tmp_15_ = 0;
		uint  __ddc__tmp_16_ = 0;
		uint  __ddc__tmp_17_ = 0;
		uint  __ddc__tmp_18_ = 0;
		uint  __ddc__tmp_19_ = 0;
		int   __ddc__tmp_20_ = 0;
		sbyte[]  __ddc__tmp_21_ = new sbyte[256];
		uint  __ddc__tmp_22_ = 0;
		uint  __ddc__tmp_23_ = 0;
		uint  __ddc__tmp_24_ = 0;
		
		uint  __ddc__tmp_25_ = 0;
		uint  __ddc__tmp_26_ = 0;
		uint  __ddc__tmp_27_ = 0;
		uint  __ddc__tmp_28_ = 0;
		uint  __ddc__tmp_29_ = 0;
		int   __ddc__tmp_30_ = 0;
		sbyte[]  __ddc__tmp_31_ = new sbyte[256];
		uint  __ddc__tmp_32_ = 0;
		uint  __ddc__tmp_33_ = 0;
		uint  __ddc__tmp_34_ = 0;
		
		uint  __ddc__tmp_35_ = 0;
		uint  __ddc__tmp_36_ = 0;
		uint  __ddc__tmp_37_ = 0;
		uint  __ddc__tmp_38_ = 0;
		uint  __ddc__tmp_39_ = 0;
		int   __ddc__tmp_40_ = 0;
		sbyte[]  __ddc__tmp_41_ = new sbyte[256];
		uint  __ddc__tmp_42_ = 0;
		uint  __ddc__tmp_43_ = 0;
		uint  __ddc__tmp_44_ = 0;
		
		uint  __ddc__tmp_45_ = 0;
		uint  __ddc__tmp_46_ = 0;
		uint  __ddc__tmp_47_ = 0;
		uint  __ddc__tmp_48_ = 0;
		uint  __ddc__tmp_49_ = 0;
		int   __ddc__tmp_50_ = 0;
		sbyte[]  __ddc__tmp_51_ = new sbyte[256];
		uint  __ddc__tmp_52_ = 0;
		uint  __ddc__tmp_53_ = 0;
		uint  __ddc__tmp_54_ = 0;
		
		uint  __ddc__tmp_55_ = 0;
		uint  __ddc__tmp_56_ = 0;
		uint  __ddc__tmp_57_ = 0;
		uint  __ddc__tmp_58_ = 0;
		uint  __ddc__tmp_59_ = 0;
		int   __ddc__tmp_60_ = 0;
		sbyte[]  __ddc__tmp_61_ = new sbyte[256];
		uint  __ddc__tmp_62_ = 0;
		uint  __ddc__tmp_63_ = 0;
		uint  __ddc__tmp_64_ = 0;
		
		uint  __ddc__tmp_65_ = 0;
		uint  __ddc__tmp_66_ = 0;
		uint  __ddc__tmp_67_ = 0;
		uint  __ddc__tmp_68_ = 0;
		uint  __ddc__tmp_69_ = 0;
		int   __ddc__tmp_70_ = 0;
		sbyte[]  __ddc__tmp_71_ = new sbyte[256];
		uint  __ddc__tmp_72_ = 0;
		uint  __ddc__tmp_73_ = 0;
		uint  __ddc__tmp_74_ = 0;
		
		uint  __ddc__tmp_75_ = 0;
		uint  __ddc__tmp_76_ = 0;
		uint  __ddc__tmp_77_ = 0;
		uint  __ddc__tmp_78_ = 0;
		uint  __ddc__tmp_79_ = 0;
		int   __ddc__tmp_80_ = 0;
		sbyte[]  __ddc__tmp_81_ = new sbyte[256];
		uint  __ddc__tmp_82_ = 0;
		uint  __ddc__tmp_83_ = 0;
		uint  __ddc__tmp_84_ = 0;
		
		
		// The & 0xFF mask limits the value to one byte; 0x80 already fits, so it passes through
		// unchanged.
		__ddc__tmp_0_ = (byte)( (0x80) & 0xFF);
		/*IF*/
		
		get_unsigned_value(context, __ddc__item_id(546), __ddc__member_id(0), ref __ddc__tmp_14_);
		
		// Only a flag of exactly 1 enables the block; 0 or any other value skips it entirely.
		if( __ddc__tmp_14_ == 1)
		{
			
			__ddc__tmp_7_ = (uint) (__ddc__item_id(174));
			__ddc__tmp_12_ = (uint) (__ddc__member_id(eUsedMemberIds.TARGET));
			
			__ddc__tmp_13_ = 0;
			
			// The current TARGET value is kept in __ddc__tmp_13_ so it can be put back once the
			// ACTUAL check is done.
			get_unsigned_value(context, __ddc__tmp_7_, __ddc__tmp_12_, ref __ddc__tmp_13_);
			
			// The send is given only item and member ids, so the new value must be in place
			// through the put before it is sent.
			put_unsigned_value(context, __ddc__tmp_7_, __ddc__tmp_12_, __ddc__tmp_0_);
			
			send_value(context, __ddc__tmp_7_, __ddc__tmp_12_);
			
			// Counter 0 and limit 3 bound the poll. Trace: the test __ddc__tmp_5_++ < 3 sees 0, 1,
			// 2 and then 3, so the body runs at most three times. After each read_value the loop's
			// step loads ACTUAL into __ddc__tmp_9_, and the loop ends early once that equals
			// __ddc__tmp_0_. Since __ddc__tmp_9_ starts at 0 and __ddc__tmp_0_ is 0x80, the first
			// read always happens.
			__ddc__tmp_5_ = 0;
			__ddc__tmp_6_ = (uint) (3);
			__ddc__tmp_7_ = (uint) (__ddc__item_id(174));
			__ddc__tmp_8_ = (uint) (__ddc__member_id(eUsedMemberIds.ACTUAL));
			
			__ddc__tmp_9_ = 0;
			
			/*FOR*/
			for (; __ddc__tmp_5_++ < __ddc__tmp_6_ && __ddc__tmp_9_ != __ddc__tmp_0_; get_unsigned_value(context, __ddc__tmp_7_, __ddc__tmp_8_, ref __ddc__tmp_9_))
			{
				// Refreshes ACTUAL from the device; the loop's step then copies the cached value
				// into __ddc__tmp_9_ for the next test.
				read_value(context, __ddc__tmp_7_, __ddc__tmp_8_);
			}
			/*FOR*/
			
			/*IF*/
			
			if( __ddc__tmp_9_ != __ddc__tmp_0_)
			{
				// Fills the 256-entry buffer with the block name; __ddc__ToString stops at the
				// first zero, so only text before it reaches the message.
				get_string_value(context, __ddc__item_id(533), 0, __ddc__tmp_11_, ref __ddc__tmp_10_);
				method_abort(context, "Block \""+__ddc__ToString(__ddc__tmp_11_, "")+"\" (parBlock parInstance) can not be set to OOS.");
			}
			
			// The saved TARGET value is put back into the cache after the check, with no send
			// following it, before save_on_exit.
			put_unsigned_value(context, __ddc__tmp_7_, __ddc__tmp_12_, __ddc__tmp_13_);
			
			// save_on_exit is called once per enabled block and once more at the end of the body.
			save_on_exit(context);
			
		}
		
		/*IF*/
		
		get_unsigned_value(context, __ddc__item_id(633), __ddc__member_id(0), ref __ddc__tmp_24_);
		
		// Same steps as the first block, with a different flag, target item, name item and its own
		// temporaries; the blocks after it follow the same pattern.
		if( __ddc__tmp_24_ == 1)
		{
			
			__ddc__tmp_17_ = (uint) (__ddc__item_id(183));
			__ddc__tmp_22_ = (uint) (__ddc__member_id(eUsedMemberIds.TARGET));
			
			__ddc__tmp_23_ = 0;
			
			get_unsigned_value(context, __ddc__tmp_17_, __ddc__tmp_22_, ref __ddc__tmp_23_);
			
			put_unsigned_value(context, __ddc__tmp_17_, __ddc__tmp_22_, __ddc__tmp_0_);
			
			send_value(context, __ddc__tmp_17_, __ddc__tmp_22_);
			
			__ddc__tmp_15_ = 0;
			__ddc__tmp_16_ = (uint) (3);
			__ddc__tmp_17_ = (uint) (__ddc__item_id(183));
			__ddc__tmp_18_ = (uint) (__ddc__member_id(eUsedMemberIds.ACTUAL));
			
			__ddc__tmp_19_ = 0;
			
			/*FOR*/
			for (; __ddc__tmp_15_++ < __ddc__tmp_16_ && __ddc__tmp_19_ != __ddc__tmp_0_; get_unsigned_value(context, __ddc__tmp_17_, __ddc__tmp_18_, ref __ddc__tmp_19_))
			{
				read_value(context, __ddc__tmp_17_, __ddc__tmp_18_);
			}
			/*FOR*/
			
			/*IF*/
			
			if( __ddc__tmp_19_ != __ddc__tmp_0_)
			{
				get_string_value(context, __ddc__item_id(620), 0, __ddc__tmp_21_, ref __ddc__tmp_20_);
				method_abort(context, "Block \""+__ddc__ToString(__ddc__tmp_21_, "")+"\" (parBlock parInstance) can not be set to OOS.");
			}
			
			put_unsigned_value(context, __ddc__tmp_17_, __ddc__tmp_22_, __ddc__tmp_23_);
			
			save_on_exit(context);
			
		}
		
		/*IF*/
		
		get_unsigned_value(context, __ddc__item_id(687), __ddc__member_id(0), ref __ddc__tmp_34_);
		
		if( __ddc__tmp_34_ == 1)
		{
			
			__ddc__tmp_27_ = (uint) (__ddc__item_id(192));
			__ddc__tmp_32_ = (uint) (__ddc__member_id(eUsedMemberIds.TARGET));
			
			__ddc__tmp_33_ = 0;
			
			get_unsigned_value(context, __ddc__tmp_27_, __ddc__tmp_32_, ref __ddc__tmp_33_);
			
			put_unsigned_value(context, __ddc__tmp_27_, __ddc__tmp_32_, __ddc__tmp_0_);
			
			send_value(context, __ddc__tmp_27_, __ddc__tmp_32_);
			
			__ddc__tmp_25_ = 0;
			__ddc__tmp_26_ = (uint) (3);
			__ddc__tmp_27_ = (uint) (__ddc__item_id(192));
			__ddc__tmp_28_ = (uint) (__ddc__member_id(eUsedMemberIds.ACTUAL));
			
			__ddc__tmp_29_ = 0;
			
			/*FOR*/
			for (; __ddc__tmp_25_++ < __ddc__tmp_26_ && __ddc__tmp_29_ != __ddc__tmp_0_; get_unsigned_value(context, __ddc__tmp_27_, __ddc__tmp_28_, ref __ddc__tmp_29_))
			{
				read_value(context, __ddc__tmp_27_, __ddc__tmp_28_);
			}
			/*FOR*/
			
			/*IF*/
			
			if( __ddc__tmp_29_ != __ddc__tmp_0_)
			{
				get_string_value(context, __ddc__item_id(674), 0, __ddc__tmp_31_, ref __ddc__tmp_30_);
				method_abort(context, "Block \""+__ddc__ToString(__ddc__tmp_31_, "")+"\" (parBlock parInstance) can not be set to OOS.");
			}
			
			put_unsigned_value(context, __ddc__tmp_27_, __ddc__tmp_32_, __ddc__tmp_33_);
			
			save_on_exit(context);
			
		}
		
		/*IF*/
		
		get_unsigned_value(context, __ddc__item_id(755), __ddc__member_id(0), ref __ddc__tmp_44_);
		
		if( __ddc__tmp_44_ == 1)
		{
			
			__ddc__tmp_37_ = (uint) (__ddc__item_id(199));
			__ddc__tmp_42_ = (uint) (__ddc__member_id(eUsedMemberIds.TARGET));
			
			__ddc__tmp_43_ = 0;
			
			get_unsigned_value(context, __ddc__tmp_37_, __ddc__tmp_42_, ref __ddc__tmp_43_);
			
			put_unsigned_value(context, __ddc__tmp_37_, __ddc__tmp_42_, __ddc__tmp_0_);
			
			send_value(context, __ddc__tmp_37_, __ddc__tmp_42_);
			
			__ddc__tmp_35_ = 0;
			__ddc__tmp_36_ = (uint) (3);
			__ddc__tmp_37_ = (uint) (__ddc__item_id(199));
			__ddc__tmp_38_ = (uint) (__ddc__member_id(eUsedMemberIds.ACTUAL));
			
			__ddc__tmp_39_ = 0;
			
			/*FOR*/
			for (; __ddc__tmp_35_++ < __ddc__tmp_36_ && __ddc__tmp_39_ != __ddc__tmp_0_; get_unsigned_value(context, __ddc__tmp_37_, __ddc__tmp_38_, ref __ddc__tmp_39_))
			{
				read_value(context, __ddc__tmp_37_, __ddc__tmp_38_);
			}
			/*FOR*/
			
			/*IF*/
			
			if( __ddc__tmp_39_ != __ddc__tmp_0_)
			{
				get_string_value(context, __ddc__item_id(742), 0, __ddc__tmp_41_, ref __ddc__tmp_40_);
				method_abort(context, "Block \""+__ddc__ToString(__ddc__tmp_41_, "")+"\" (parBlock parInstance) can not be set to OOS.");
			}
			
			put_unsigned_value(context, __ddc__tmp_37_, __ddc__tmp_42_, __ddc__tmp_43_);
			
			save_on_exit(context);
			
		}
		
		/*IF*/
		
		get_unsigned_value(context, __ddc__item_id(1397), __ddc__member_id(0), ref __ddc__tmp_54_);
		
		if( __ddc__tmp_54_ == 1)
		{
			
			__ddc__tmp_47_ = (uint) (__ddc__item_id(203));
			__ddc__tmp_52_ = (uint) (__ddc__member_id(eUsedMemberIds.TARGET));
			
			__ddc__tmp_53_ = 0;
			
			get_unsigned_value(context, __ddc__tmp_47_, __ddc__tmp_52_, ref __ddc__tmp_53_);
			
			put_unsigned_value(context, __ddc__tmp_47_, __ddc__tmp_52_, __ddc__tmp_0_);
			
			send_value(context, __ddc__tmp_47_, __ddc__tmp_52_);
			
			__ddc__tmp_45_ = 0;
			__ddc__tmp_46_ = (uint) (3);
			__ddc__tmp_47_ = (uint) (__ddc__item_id(203));
			__ddc__tmp_48_ = (uint) (__ddc__member_id(eUsedMemberIds.ACTUAL));
			
			__ddc__tmp_49_ = 0;
			
			/*FOR*/
			for (; __ddc__tmp_45_++ < __ddc__tmp_46_ && __ddc__tmp_49_ != __ddc__tmp_0_; get_unsigned_value(context, __ddc__tmp_47_, __ddc__tmp_48_, ref __ddc__tmp_49_))
			{
				read_value(context, __ddc__tmp_47_, __ddc__tmp_48_);
			}
			/*FOR*/
			
			/*IF*/
			
			if( __ddc__tmp_49_ != __ddc__tmp_0_)
			{
				get_string_value(context, __ddc__item_id(849), 0, __ddc__tmp_51_, ref __ddc__tmp_50_);
				method_abort(context, "Block \""+__ddc__ToString(__ddc__tmp_51_, "")+"\" (parBlock parInstance) can not be set to OOS.");
			}
			
			put_unsigned_value(context, __ddc__tmp_47_, __ddc__tmp_52_, __ddc__tmp_53_);
			
			save_on_exit(context);
			
		}
		
		/*IF*/
		
		get_unsigned_value(context, __ddc__item_id(1396), __ddc__member_id(0), ref __ddc__tmp_64_);
		
		if( __ddc__tmp_64_ == 1)
		{
			
			__ddc__tmp_57_ = (uint) (__ddc__item_id(224));
			__ddc__tmp_62_ = (uint) (__ddc__member_id(eUsedMemberIds.TARGET));
			
			__ddc__tmp_63_ = 0;
			
			get_unsigned_value(context, __ddc__tmp_57_, __ddc__tmp_62_, ref __ddc__tmp_63_);
			
			put_unsigned_value(context, __ddc__tmp_57_, __ddc__tmp_62_, __ddc__tmp_0_);
			
			send_value(context, __ddc__tmp_57_, __ddc__tmp_62_);
			
			__ddc__tmp_55_ = 0;
			__ddc__tmp_56_ = (uint) (3);
			__ddc__tmp_57_ = (uint) (__ddc__item_id(224));
			__ddc__tmp_58_ = (uint) (__ddc__member_id(eUsedMemberIds.ACTUAL));
			
			__ddc__tmp_59_ = 0;
			
			/*FOR*/
			for (; __ddc__tmp_55_++ < __ddc__tmp_56_ && __ddc__tmp_59_ != __ddc__tmp_0_; get_unsigned_value(context, __ddc__tmp_57_, __ddc__tmp_58_, ref __ddc__tmp_59_))
			{
				read_value(context, __ddc__tmp_57_, __ddc__tmp_58_);
			}
			/*FOR*/
			
			/*IF*/
			
			if( __ddc__tmp_59_ != __ddc__tmp_0_)
			{
				get_string_value(context, __ddc__item_id(955), 0, __ddc__tmp_61_, ref __ddc__tmp_60_);
				method_abort(context, "Block \""+__ddc__ToString(__ddc__tmp_61_, "")+"\" (parBlock parInstance) can not be set to OOS.");
			}
			
			put_unsigned_value(context, __ddc__tmp_57_, __ddc__tmp_62_, __ddc__tmp_63_);
			
			save_on_exit(context);
			
		}
		
		/*IF*/
		
		get_unsigned_value(context, __ddc__item_id(1395), __ddc__member_id(0), ref __ddc__tmp_74_);
		
		if( __ddc__tmp_74_ == 1)
		{
			
			__ddc__tmp_67_ = (uint) (__ddc__item_id(245));
			__ddc__tmp_72_ = (uint) (__ddc__member_id(eUsedMemberIds.TARGET));
			
			__ddc__tmp_73_ = 0;
			
			get_unsigned_value(context, __ddc__tmp_67_, __ddc__tmp_72_, ref __ddc__tmp_73_);
			
			put_unsigned_value(context, __ddc__tmp_67_, __ddc__tmp_72_, __ddc__tmp_0_);
			
			send_value(context, __ddc__tmp_67_, __ddc__tmp_72_);
			
			__ddc__tmp_65_ = 0;
			__ddc__tmp_66_ = (uint) (3);
			__ddc__tmp_67_ = (uint) (__ddc__item_id(245));
			__ddc__tmp_68_ = (uint) (__ddc__member_id(eUsedMemberIds.ACTUAL));
			
			__ddc__tmp_69_ = 0;
			
			/*FOR*/
			for (; __ddc__tmp_65_++ < __ddc__tmp_66_ && __ddc__tmp_69_ != __ddc__tmp_0_; get_unsigned_value(context, __ddc__tmp_67_, __ddc__tmp_68_, ref __ddc__tmp_69_))
			{
				read_value(context, __ddc__tmp_67_, __ddc__tmp_68_);
			}
			/*FOR*/
			
			/*IF*/
			
			if( __ddc__tmp_69_ != __ddc__tmp_0_)
			{
				get_string_value(context, __ddc__item_id(1061), 0, __ddc__tmp_71_, ref __ddc__tmp_70_);
				method_abort(context, "Block \""+__ddc__ToString(__ddc__tmp_71_, "")+"\" (parBlock parInstance) can not be set to OOS.");
			}
			
			put_unsigned_value(context, __ddc__tmp_67_, __ddc__tmp_72_, __ddc__tmp_73_);
			
			save_on_exit(context);
			
		}
		
		/*IF*/
		
		get_unsigned_value(context, __ddc__item_id(459), __ddc__member_id(0), ref __ddc__tmp_84_);
		
		// Last of the eight blocks; after it come only the method-wide abort settings.
		if( __ddc__tmp_84_ == 1)
		{
			
			__ddc__tmp_77_ = (uint) (__ddc__item_id(165));
			__ddc__tmp_82_ = (uint) (__ddc__member_id(eUsedMemberIds.TARGET));
			
			__ddc__tmp_83_ = 0;
			
			get_unsigned_value(context, __ddc__tmp_77_, __ddc__tmp_82_, ref __ddc__tmp_83_);
			
			put_unsigned_value(context, __ddc__tmp_77_, __ddc__tmp_82_, __ddc__tmp_0_);
			
			send_value(context, __ddc__tmp_77_, __ddc__tmp_82_);
			
			__ddc__tmp_75_ = 0;
			__ddc__tmp_76_ = (uint) (3);
			__ddc__tmp_77_ = (uint) (__ddc__item_id(165));
			__ddc__tmp_78_ = (uint) (__ddc__member_id(eUsedMemberIds.ACTUAL));
			
			__ddc__tmp_79_ = 0;
			
			/*FOR*/
			for (; __ddc__tmp_75_++ < __ddc__tmp_76_ && __ddc__tmp_79_ != __ddc__tmp_0_; get_unsigned_value(context, __ddc__tmp_77_, __ddc__tmp_78_, ref __ddc__tmp_79_))
			{
				read_value(context, __ddc__tmp_77_, __ddc__tmp_78_);
			}
			/*FOR*/
			
			/*IF*/
			
			if( __ddc__tmp_79_ != __ddc__tmp_0_)
			{
				get_string_value(context, __ddc__item_id(446), 0, __ddc__tmp_81_, ref __ddc__tmp_80_);
				method_abort(context, "Block \""+__ddc__ToString(__ddc__tmp_81_, "")+"\" (parBlock parInstance) can not be set to OOS.");
			}
			
			put_unsigned_value(context, __ddc__tmp_77_, __ddc__tmp_82_, __ddc__tmp_83_);
			
			save_on_exit(context);
			
		}
		
		/*IF*/
		
			abort_on_all_comm_errors(context);
			// These run only after every enabled block has finished, and this save_on_exit is the
			// final call in the body.
			abort_on_all_response_codes(context);save_on_exit(context);

}
 } catch (ThreadAbortException threadAbortException){
	// Thread.ResetAbort cancels the pending abort, so the runtime does not re-raise
	// ThreadAbortException at the end of the catch. Control therefore reaches finally and the
	// rethrow below.
	Thread.ResetAbort();
	context.m_Aborting = true;
	CurrentDevice.DeviceInteraction.EmitError( "abort DD-Method __DDC_ADDONS.0.METHOD.__DDC__METHOD_DOWNLOAD_SET_DEVICE_OUT_OF_SERVICE:  " + threadAbortException.Message );
 } catch( Exception ex ){
	// Any other exception is reported through EmitError with the method name and its message; the
	// caller later sees only the generic exception.
	context.m_Aborting = true;
    CurrentDevice.DeviceInteraction.EmitError( "abort DD-Method __DDC_ADDONS.0.METHOD.__DDC__METHOD_DOWNLOAD_SET_DEVICE_OUT_OF_SERVICE:  " + ex.Message );
 } finally{
	// Runs on success and on failure, always before the m_Aborting check.
	context.TerminateMethod();
 }
      // The original message has already gone to EmitError; callers get only this fixed text.
      if (context.m_Aborting)
        throw new Exception("Method Aborted !!!");

   }
	 /// <summary>
	 /// Compares three identity values read from the device with the ones the description expects:
	 /// manufacturer, then device type, then revision. It stops at the first mismatch and picks a
	 /// code from 1 to 6. The code is put into item 1436. Unless it is success, a status text for
	 /// the code and a string item are passed to __DDC__FDTErrorMessage2.
	 /// </summary>
	 internal static void DDMethod_attrIdx___DDC_addons_0_METHOD2___DDC__PerformIdentCheck_cil_method_definition_attr(
global::DeviceDriver.AttributeComputation.CAttributeComputation me, 
global::DeviceDriver.Types.eAttributeIdx attr, 
global::Types.eOnOfflineIdx OnOffl) 
  { 
		
	DeviceDriver.AttributeComputation.CProducerConsumer CurrentDevice = (DeviceDriver.AttributeComputation.CProducerConsumer) me;
	CDDMethodContext context = new CDDMethodContext(CurrentDevice, attr, OnOffl, "__DDC_ADDONS.0.METHOD.__DDC__PERFORMIDENTCHECK");
      try
{
{
		
		// Receives the cached value of item 1437, which is compared with the OFF code before any
		// device read.
		byte  __ddc__tmp_0_ = 0;
		byte  __DDC_SUCCESS;
		byte  __DDC_INVALID_MANU;
		byte  __DDC_INVALID_DEV;
		byte  __DDC_INVALID_REV;
		byte  __DDC_INVALID_IDENT;
		byte  __ddc__RESULT;
		byte  __DDC_OFF;
		int __ddc__var_1_;
		int __DDC_DEVICEID;
		
		// Result codes; each failing comparison below selects exactly one, so these values must
		// stay distinct.
		__DDC_SUCCESS = 1;
		__DDC_INVALID_MANU = 2;
		__DDC_INVALID_DEV = 3;
		__DDC_INVALID_REV = 4;
		__DDC_INVALID_IDENT = 5;
		__DDC_OFF = 6;
		// Compared with each read_value return; when equal, that value's check is skipped and the
		// result is INVALID_IDENT.
		__DDC_DEVICEID = 1814;
		
		save_on_exit(context);
		
		// Default result; it survives only when one of the read_value calls returns
		// __DDC_DEVICEID.
		__ddc__RESULT = (byte) (__DDC_INVALID_IDENT);

		
		/*IF*/
		
		get_unsigned_value(context, __ddc__item_id(1437), __ddc__member_id(0), ref __ddc__tmp_0_);
		
		// When the cached value equals OFF, no device read happens and the result becomes 6.
		if( __ddc__tmp_0_ == __DDC_OFF)
		{
			
			__ddc__RESULT = (byte) (__ddc__tmp_0_);
		} else {
			
			uint __ddc__tmp_1_;
			
			__ddc__tmp_1_ = 0;
			
	// read_value refreshes item 383 from the device and returns an int status. The value compared
	// next is then fetched from the cache by get_unsigned_value.
	__ddc__var_1_ = read_value(context, __ddc__item_id(383), __ddc__member_id(0));
			
			if( __ddc__var_1_ == __DDC_DEVICEID)
			{
				
				__ddc__RESULT = (byte) (__DDC_INVALID_IDENT);
			} else {
				
				get_unsigned_value(context, __ddc__item_id(383), __ddc__member_id(0), ref __ddc__tmp_1_);
				
				// Example: if the device's value differs from __DDC__DD_MANUFAC_ID, the result is
				// INVALID_MANU, 2, and neither device type nor revision is read.
				if( __ddc__tmp_1_ != __DDC__DD_MANUFAC_ID(context))
				{
					
					__ddc__RESULT = (byte) (__DDC_INVALID_MANU);
				} else {
					
					uint __ddc__tmp_2_;
					
					__ddc__tmp_2_ = 0;
					
	__ddc__var_1_ = read_value(context, __ddc__item_id(384), __ddc__member_id(0));
					
					if( __ddc__var_1_ == __DDC_DEVICEID)
					{
						
						__ddc__RESULT = (byte) (__DDC_INVALID_IDENT);
					} else {
						
						get_unsigned_value(context, __ddc__item_id(384), __ddc__member_id(0), ref __ddc__tmp_2_);
						
						// Reached only after the manufacturer matched; a mismatch here gives 3.
						if( __ddc__tmp_2_ != __DDC__DD_DEV_TYPE(context))
						{
							
							__ddc__RESULT = (byte) (__DDC_INVALID_DEV);
						} else {
							
							uint __ddc__tmp_3_;
							
							__ddc__tmp_3_ = 0;
							
	__ddc__var_1_ = read_value(context, __ddc__item_id(385), __ddc__member_id(0));
							
							if( __ddc__var_1_ == __DDC_DEVICEID)
							{
								
								__ddc__RESULT = (byte) (__DDC_INVALID_IDENT);
							} else {
								
								get_unsigned_value(context, __ddc__item_id(385), __ddc__member_id(0), ref __ddc__tmp_3_);
								
								// Last comparison; reaching its else branch means all three values
								// agreed.
								if( __ddc__tmp_3_ != __DDC__DD_DEV_REV(context))
								{
									
									__ddc__RESULT = (byte) (__DDC_INVALID_REV);
								} else {
									
									if( __ddc__tmp_0_ != __DDC_SUCCESS )
									{
									__ddc__RESULT = __DDC_OFF;
									}
									__ddc__RESULT = __DDC_SUCCESS;
								}
								
							}
							
						}
						
					}
					
				}
				
			}
			
		}
		
		/*IF*/
		
		put_unsigned_value(context, __ddc__item_id(1436), __ddc__member_id(0), __ddc__RESULT);
		
		
		// Every result other than success, OFF included since 6 is not 1, leads to the error
		// message.
		if( __ddc__RESULT != __DDC_SUCCESS)
		{
			
			// The buffers exist only in this branch; 255 is also passed as the status buffer's
			// size, matching its allocation.
			sbyte[]  __ddc__tmp_14_ = new sbyte[255];
			sbyte[]  __ddc__tmp_29_ = new sbyte[10240];
			int   __ddc__tmp_25_ = 0;
			
			get_status_string(context, __ddc__item_id(1436), 0, __ddc__RESULT, __ddc__tmp_14_, 255);
			
			// Set to the buffer's size right before the call; it is passed by ref, so the call may
			// change it.
			__ddc__tmp_25_ = 10240;

			get_string_value(context, __ddc__item_id(1438), 0, __ddc__tmp_29_, ref __ddc__tmp_25_);
			
			
			__DDC__FDTErrorMessage2(context, __ddc__tmp_14_, __ddc__tmp_29_);
			
		}
		
		/*IF*/
		
}
 } catch (ThreadAbortException threadAbortException){
	Thread.ResetAbort();
	context.m_Aborting = true;
	CurrentDevice.DeviceInteraction.EmitError( "abort DD-Method __DDC_ADDONS.0.METHOD.__DDC__PERFORMIDENTCHECK:  " + threadAbortException.Message );
 } catch( Exception ex ){
	context.m_Aborting = true;
    CurrentDevice.DeviceInteraction.EmitError( "abort DD-Method __DDC_ADDONS.0.METHOD.__DDC__PERFORMIDENTCHECK:  " + ex.Message );
 } finally{
	context.TerminateMethod();
 }
      if (context.m_Aborting)
        throw new Exception("Method Aborted !!!");

   }
		
		
		
		
#region Helpers
		
            /// <summary>
            /// Records a value once per item and member pair. If an entry for the pair exists, the
            /// new value is ignored, so the list keeps the earliest value for ResetToBackup to
            /// write back. The search is linear in the list's length.
            /// </summary>
            private static void AppendToBackup( CDDMethodContext context, uint itemId, uint memberId, byte[] value){
			bool found = false;
			for (int i = 0; i < context.m_ParamBackup.Count; i++)
			{
				CParamBackup backup = (CParamBackup) context.m_ParamBackup[i];
				if( backup.itemId == itemId && backup.memberId == memberId )
				{
					found = true;
					break;
				}
			}
			if (!found)
			{
				CParamBackup tmp_param_bkup = new CParamBackup(itemId, memberId, value);
				context.m_ParamBackup.Add( tmp_param_bkup );
			}
		}
		/// <summary>
		/// Removes the first entry matching the pair. Entries added through AppendToBackup are
		/// unique per pair, so that is the only one. With no match, the list stays unchanged.
		/// </summary>
		private static void RemoveFromBackup(CDDMethodContext context, uint itemId, uint memberId){
			for (int i = 0; i < context.m_ParamBackup.Count; i++)
			{
				CParamBackup backup = (CParamBackup) context.m_ParamBackup[i];
				if (backup.itemId == itemId && backup.memberId == memberId)
				{
					// The break right after RemoveAt stops the loop before it runs over shifted
					// indices.
					context.m_ParamBackup.RemoveAt(i);					
					break;
				}
			}
		}
		/// <summary>
		/// Writes each backed-up value, in list order, into its device parameter for the context's
		/// online/offline index. The list is left as it is, so calling this again writes the same
		/// values again.
		/// </summary>
		private static void ResetToBackup(CDDMethodContext context){
			for (int i = 0; i < context.m_ParamBackup.Count; i++)
			{
				CParamBackup backup = (CParamBackup) context.m_ParamBackup[i];
				int memberIdx;
				// Turns the item and member pair into the parameter index used to fetch the value
				// object.
				DeviceDriver.Types.eParamIdx paramId = mapItemXMember2Param( backup.itemId, backup.memberId, out memberIdx );
				DeviceDriver.Types.IParamValue param = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramId, context.m_OnOffl);
				// Each value is written from its own start, so pos begins at 0 for every entry.
				int pos = 0;
				param.SetValueBytes(backup.value, ref pos ); 
			}
		}
		/// <summary>
		/// Turns a value into text for messages. Byte and sbyte arrays are read as zero-terminated
		/// windows-1252 text, and numbers use Format. A null o matches none of the type tests and
		/// reaches o.ToString(), which throws NullReferenceException.
		/// </summary>
		private static string __ddc__ToString(object o, string Format)
		{
			string result;
			if (o is byte[])
			{
				byte[] b = (byte[])o;
				int i;
				// Example: bytes 0x41 0x42 0x00 0x43 give i = 2 and the text "AB"; an array with
				// no zero is decoded whole.
				for (i = 0; i < b.Length; i ++) if (b[i] == 0) break;
				result = System.Text.Encoding.GetEncoding("windows-1252").GetString(b, 0, i);
			}
			else if (o is sbyte[])
			{
				sbyte[] b = (sbyte[])o;
				// Values are copied into a byte array before decoding; (byte) of sbyte -23 gives
				// 233, so entries above 127 keep their windows-1252 meaning.
				byte[] c = new byte[b.Length];
				int i;
				for (i = 0; i < b.Length; i ++)
				{
					if (b[i] == 0)
					{
						break;
					}
					else
					{
						c[i] = (byte)b[i];
					}
				}
				result = System.Text.Encoding.GetEncoding("windows-1252").GetString(c, 0, i);
			}
			else if (o is short) result = ((short)o).ToString(Format);
			else if (o is ushort) result = ((ushort)o).ToString(Format);
			else if (o is int) result = ((int)o).ToString(Format);
			else if (o is uint) result = ((uint)o).ToString(Format);
			else if (o is long) result = ((long)o).ToString(Format);
			else if (o is ulong) result = ((ulong)o).ToString(Format);
			else if (o is float)
			{
				// Infinities are replaced with fixed text after formatting; NaN and finite values
				// keep the formatted result.
				result = ((float)o).ToString(Format);
				if (float.IsNegativeInfinity((float)o)) result = "IEEE: -INFINITE";
				if (float.IsPositiveInfinity((float)o)) result = "IEEE: +INFINITE";
			}
			else if (o is double)
			{
				result = ((double)o).ToString(Format);
				if (double.IsNegativeInfinity((double)o)) result = "IEEE: -INFINITE";
				if (double.IsPositiveInfinity((double)o)) result = "IEEE: +INFINITE";
			}
			else if (o is bool) result = ((bool)o).ToString();
			else if (o is string) result = (string)o;
			else result = o.ToString();
			return result;
		}
		/// <summary>
		/// Copies src into dst as windows-1252 bytes plus a zero, writing at most min(dst.Length,
		/// maxlen) bytes, and returns false when src was cut. Example: dst of 8 and maxlen 10 give
		/// maxlen2 = 7. "HELLO" fills bytes 0 to 4, puts 0 at 5 and returns true. A 10-character
		/// string keeps 7 characters, puts 0 at 7 and returns false.
		/// </summary>
		private static bool __ddc__ToCharArray(string src, byte[] dst, int maxlen)
		{
			bool result;
			// One byte is held back for the terminator. A dst length or maxlen of 0 makes this -1,
			// and GetBytes then throws on the negative count.
			int maxlen2 = Math.Min(dst.Length, maxlen) - 1;
			System.Text.Encoding.GetEncoding("windows-1252").GetBytes(src, 0, Math.Min(src.Length, maxlen2), dst, 0);
			if (maxlen2 < src.Length)
			{
				dst[maxlen2] = 0;
				result = false;
			} else {
				// A string exactly maxlen2 long still fits: its terminator goes into the one
				// reserved slot.
				dst[src.Length] = 0;
				result = true;
			}
			return result;
		}
		/// <summary>
		/// Same layout for sbyte buffers, but each character code goes through Convert.ToByte
		/// rather than windows-1252. Any character above 255 therefore throws OverflowException.
		/// </summary>
		private static bool __ddc__ToCharArray(string src, sbyte[] dst, int maxlen)
		{
			bool result;
			int maxlen2 = Math.Min(dst.Length, maxlen) - 1;
			// This branch needs strictly more room than src.Length.
			if (maxlen2 > src.Length)
			{
				for (int i = 0; i < src.Length; i++)
				{
							byte tmp_i = Convert.ToByte(src[i]);
							dst[i] =	(sbyte)tmp_i;
				}
				dst[src.Length] = 0;
				result = true;
			} else {
				for (int i = 0; i < maxlen2; i++)
				{
							byte tmp_i = Convert.ToByte(src[i]);
							dst[i] =	(sbyte)tmp_i;
				}
				dst[maxlen2] = 0;
				result = false;
			}
			return result;
		}
		/// <summary>
		/// The empty format gives each numeric type its default formatting.
		/// </summary>
		private static string __ddc__ToString(object o)
		{
			return __ddc__ToString(o, "");
		}
		/// <summary>
		/// Widens a short to uint; in the default unchecked context a negative id such as -1 wraps
		/// to 4294967295 instead of failing.
		/// </summary>
		private static uint __ddc__item_id(short itemid)
		{
			return (uint)itemid;
		}
		/// <summary>
		/// The literal 0 passed in the flag reads converts implicitly to eUsedMemberIds, so member
		/// 0 needs no named constant.
		/// </summary>
		private static uint __ddc__member_id(eUsedMemberIds memberid)
		{
			return (uint)memberid;
		}

#endregion	
		
	}
}
