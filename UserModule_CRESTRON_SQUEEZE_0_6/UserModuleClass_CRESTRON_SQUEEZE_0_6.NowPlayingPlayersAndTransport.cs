/*
 * Handles button presses for a control module that drives a media server through text commands
 * sent on the TCPCLIENT socket. Each handler starts its own S+ thread context, sends any exception
 * to ObjectCatchHandler, always finishes with ObjectFinallyHandler and returns the module object.
 * Array inputs report the pressed element through GetLastModifiedArrayIndex, and that 1-based
 * position becomes a list row or player slot. PLAYERID__DOLLAR__ holds the current player id and
 * prefixes every command, so the player-selection handlers must unsubscribe the old id before they
 * overwrite it. They then rebuild the STATUSFIND, NOWPLAYINGFIND and TIMEFIND prefixes and
 * subscribe again for the new player.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;
namespace UserModule_CRESTRON_SQUEEZE_0_6
{
	public partial class UserModuleClass_CRESTRON_SQUEEZE_0_6 : SplusObject
	{
		
		/// <summary>
		/// Sends a list-row press to the helper for the list type held in LISTTYPE[1]. Type 0 is
		/// the home list, types 1 to 5, 8 and 10 go to insert helpers, 6 goes to
		/// DYNAMICLISTPLAY_FN, and 11 and 12 go to select helpers. For any other value, such as 7,
		/// 9 or 13, the press does nothing. Only the home list checks the row range and offsets the
		/// row here; every other helper receives the raw button position.
		/// </summary>
		private object LISTINSERT_OnPush_33 ( Object __EventInfo__ )
		{
			ushort I = 0;
			SignalEventArgs Args = (SignalEventArgs)__EventInfo__;
			try
			{
				SplusExecutionContext __context__ = SplusThreadStartCode(Args);
				__context__.SourceCodeLine = 5398;
				// The position is 1-based within the signal array, so the first row's button gives
				// 1.
				I = (ushort) ( Functions.GetLastModifiedArrayIndex( Args ) ) ;
				__context__.SourceCodeLine = 5399;
				if ( Functions.TestForTrue  ( ( Functions.BoolToInt( LISTTYPE [ 1 ] == 0 ))  ) ) 
					{
					__context__.SourceCodeLine = 5400;
					// Rows past the populated home list length are ignored. A valid row is made
					// absolute by adding FIRSTHOME: pressing row 3 while FIRSTHOME is 10 selects
					// item 13.
					if ( Functions.TestForTrue  ( ( Functions.BoolToInt( I <= LISTLENGTHHOME ))  ) ) 
						{
						__context__.SourceCodeLine = 5401;
						I = (ushort) ( I + FIRSTHOME ) ;
						__context__.SourceCodeLine = 5402;
						HOMELISTSELECT_FN (  __context__ , I) ; 
						} 
					
					} 
				
				else 
					{
					__context__.SourceCodeLine = 5405;
					if ( Functions.TestForTrue  ( ( Functions.BoolToInt( LISTTYPE [ 1 ] == 1 ))  ) ) 
						{
						__context__.SourceCodeLine = 5406;
						GENRELISTINSERT_FN (  __context__ , (ushort)( I )) ; 
						} 
					
					else 
						{
						__context__.SourceCodeLine = 5408;
						if ( Functions.TestForTrue  ( ( Functions.BoolToInt( LISTTYPE [ 1 ] == 2 ))  ) ) 
							{
							__context__.SourceCodeLine = 5409;
							ARTISTLISTINSERT_FN (  __context__ , (ushort)( I )) ; 
							} 
						
						else 
							{
							__context__.SourceCodeLine = 5411;
							if ( Functions.TestForTrue  ( ( Functions.BoolToInt( LISTTYPE [ 1 ] == 3 ))  ) ) 
								{
								__context__.SourceCodeLine = 5412;
								ALBUMLISTINSERT_FN (  __context__ , (ushort)( I )) ; 
								} 
							
							else 
								{
								__context__.SourceCodeLine = 5414;
								if ( Functions.TestForTrue  ( ( Functions.BoolToInt( LISTTYPE [ 1 ] == 4 ))  ) ) 
									{
									__context__.SourceCodeLine = 5415;
									TITLELISTINSERT_FN (  __context__ , (ushort)( I )) ; 
									} 
								
								else 
									{
									__context__.SourceCodeLine = 5417;
									if ( Functions.TestForTrue  ( ( Functions.BoolToInt( LISTTYPE [ 1 ] == 5 ))  ) ) 
										{
										__context__.SourceCodeLine = 5418;
										PLAYLISTLISTINSERT_FN (  __context__ , (ushort)( I )) ; 
										} 
									
									else 
										{
										__context__.SourceCodeLine = 5420;
										if ( Functions.TestForTrue  ( ( Functions.BoolToInt( LISTTYPE [ 1 ] == 6 ))  ) ) 
											{
											__context__.SourceCodeLine = 5421;
											DYNAMICLISTPLAY_FN (  __context__ , (ushort)( I )) ; 
											} 
										
										else 
											{
											__context__.SourceCodeLine = 5423;
											if ( Functions.TestForTrue  ( ( Functions.BoolToInt( LISTTYPE [ 1 ] == 8 ))  ) ) 
												{
												__context__.SourceCodeLine = 5424;
												SEARCHLISTINSERT_FN (  __context__ , (ushort)( I )) ; 
												} 
											
											else 
												{
												__context__.SourceCodeLine = 5426;
												if ( Functions.TestForTrue  ( ( Functions.BoolToInt( LISTTYPE [ 1 ] == 10 ))  ) ) 
													{
													__context__.SourceCodeLine = 5427;
													FAVORITESLISTINSERT_FN (  __context__ , (ushort)( I )) ; 
													} 
												
												else 
													{
													__context__.SourceCodeLine = 5429;
													if ( Functions.TestForTrue  ( ( Functions.BoolToInt( LISTTYPE [ 1 ] == 11 ))  ) ) 
														{
														__context__.SourceCodeLine = 5430;
														APPSLISTSELECT_FN (  __context__ , (ushort)( I )) ; 
														} 
													
													else 
														{
														__context__.SourceCodeLine = 5432;
														if ( Functions.TestForTrue  ( ( Functions.BoolToInt( LISTTYPE [ 1 ] == 12 ))  ) ) 
															{
															__context__.SourceCodeLine = 5433;
															RADIOSLISTSELECT_FN (  __context__ , (ushort)( I )) ; 
															} 
														
														}
													
													}
												
												}
											
											}
										
										}
									
									}
								
								}
							
							}
						
						}
					
					}
				
				
			}
			catch(Exception e) { ObjectCatchHandler(e); }
			finally { ObjectFinallyHandler(Args); }
			return this;
			
		}
		
	/// <summary>
	/// Passes the pressed now-playing row straight to NOWPLAYINGPLAY_FN. No range check happens
	/// here, so any bounds rule belongs to the helper.
	/// </summary>
	private object NOWPLAYINGPLAY_OnPush_34 ( Object __EventInfo__ )
		{
		ushort I = 0;
		SignalEventArgs Args = (SignalEventArgs)__EventInfo__;
		try
		{
			SplusExecutionContext __context__ = SplusThreadStartCode(Args);
			__context__.SourceCodeLine = 5440;
			I = (ushort) ( Functions.GetLastModifiedArrayIndex( Args ) ) ; 
			__context__.SourceCodeLine = 5441;
			NOWPLAYINGPLAY_FN (  __context__ , (ushort)( I )) ; 
			
			
		}
		catch(Exception e) { ObjectCatchHandler(e); }
		finally { ObjectFinallyHandler(Args); }
		return this;
		
	}
	
/// <summary>
/// Sends the pressed row unchecked to NOWPLAYINGREMOVE_FN, which does the actual removal.
/// </summary>
private object NOWPLAYINGREMOVE_OnPush_35 ( Object __EventInfo__ )
		{
		ushort I = 0;
		SignalEventArgs Args = (SignalEventArgs)__EventInfo__;
		try
		{
			SplusExecutionContext __context__ = SplusThreadStartCode(Args);
			__context__.SourceCodeLine = 5445;
			I = (ushort) ( Functions.GetLastModifiedArrayIndex( Args ) ) ; 
			__context__.SourceCodeLine = 5446;
			NOWPLAYINGREMOVE_FN (  __context__ , (ushort)( I )) ; 
			
			
		}
		catch(Exception e) { ObjectCatchHandler(e); }
		finally { ObjectFinallyHandler(Args); }
		return this;
		
	}
	
/// <summary>
/// Sends the pressed row to NOWPLAYINGMOVEUP_FN. Like the sibling handlers, it does no range check
/// itself.
/// </summary>
private object NOWPLAYINGMOVEUP_OnPush_36 ( Object __EventInfo__ )
		{
		ushort I = 0;
		SignalEventArgs Args = (SignalEventArgs)__EventInfo__;
		try
		{
			SplusExecutionContext __context__ = SplusThreadStartCode(Args);
			__context__.SourceCodeLine = 5450;
			I = (ushort) ( Functions.GetLastModifiedArrayIndex( Args ) ) ; 
			__context__.SourceCodeLine = 5451;
			NOWPLAYINGMOVEUP_FN (  __context__ , (ushort)( I )) ; 
			
			
		}
		catch(Exception e) { ObjectCatchHandler(e); }
		finally { ObjectFinallyHandler(Args); }
		return this;
		
	}
	
/// <summary>
/// Sends the pressed row to NOWPLAYINGMOVEDOWN_FN with no range check of its own.
/// </summary>
private object NOWPLAYINGMOVEDOWN_OnPush_37 ( Object __EventInfo__ )
		{
		ushort I = 0;
		SignalEventArgs Args = (SignalEventArgs)__EventInfo__;
		try
		{
			SplusExecutionContext __context__ = SplusThreadStartCode(Args);
			__context__.SourceCodeLine = 5455;
			I = (ushort) ( Functions.GetLastModifiedArrayIndex( Args ) ) ; 
			__context__.SourceCodeLine = 5456;
			NOWPLAYINGMOVEDOWN_FN (  __context__ , (ushort)( I )) ; 
			
			
		}
		catch(Exception e) { ObjectCatchHandler(e); }
		finally { ObjectFinallyHandler(Args); }
		return this;
		
	}
	
/// <summary>
/// Switches control back to the default player id, but only when a different player is currently
/// selected, so a repeated press sends nothing. It runs the same unsubscribe, switch and subscribe
/// sequence as PLAYERSSELECT_OnPush_40, using element 0 of PLAYERSID_RAW for the response prefixes.
/// </summary>
private object SELECT_DEFAULTPLAYER_OnPush_38 ( Object __EventInfo__ )
		{
		CrestronString TEMPSTR;
		CrestronString BRIEFLINESTR;
		// The 128-character buffer holds one full command line. The 16-character tag buffer has
		// room for the 13-character tag string.
		TEMPSTR  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 128, this );
		BRIEFLINESTR  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 16, this );
		
	
		
		SignalEventArgs Args = (SignalEventArgs)__EventInfo__;
		try
		{
			SplusExecutionContext __context__ = SplusThreadStartCode(Args);
			__context__.SourceCodeLine = 5460;
			if ( Functions.TestForTrue  ( ( Functions.BoolToInt( PLAYERID__DOLLAR__ != PLAYERID__DOLLAR___DEFAULT ))  ) ) 
				{
				__context__.SourceCodeLine = 5461;
				// Cancels the status subscription of the player being left. This must happen
				// before the id is replaced, because MakeString reads PLAYERID__DOLLAR__ at this
				// point.
				MakeString ( TEMPSTR , "{0} status - 1 subscribe:-\r\n", PLAYERID__DOLLAR__ ) ; 
				__context__.SourceCodeLine = 5462;
				Functions.SocketSend ( TCPCLIENT , TEMPSTR ) ; 
				__context__.SourceCodeLine = 5463;
				
				__context__.SourceCodeLine = 5464;
				PLAYERID__DOLLAR__  .UpdateValue ( PLAYERID__DOLLAR___DEFAULT  ) ; 
				__context__.SourceCodeLine = 5465;
				// Mirrors the new id onto the CURRENTPLAYERID output. CURRENTPLAYERNAME is not
				// updated on this path.
				CURRENTPLAYERID  .UpdateValue ( PLAYERID__DOLLAR__  ) ; 
				__context__.SourceCodeLine = 5466;
				// The prefixes differ in their tails: " status - 1", " status " and " time ", each
				// with its spaces kept exactly as written.
				STATUSFIND__DOLLAR__  .UpdateValue ( PLAYERSID_RAW [ 0 ] + " status - 1"  ) ; 
				__context__.SourceCodeLine = 5467;
				NOWPLAYINGFIND__DOLLAR__  .UpdateValue ( PLAYERSID_RAW [ 0 ] + " status "  ) ; 
				__context__.SourceCodeLine = 5468;
				TIMEFIND__DOLLAR__  .UpdateValue ( PLAYERSID_RAW [ 0 ] + " time "  ) ; 
				__context__.SourceCodeLine = 5469;
				// S+ Delay counts in hundredths of a second, so 20 pauses 0.2 s between
				// consecutive commands to the server.
				Functions.Delay (  (int) ( 20 ) ) ; 
				__context__.SourceCodeLine = 5470;
				// The two tag strings differ only by the extra 'c', which is requested when
				// USECOVERID is 1.
				if ( Functions.TestForTrue  ( ( Functions.BoolToInt( USECOVERID  .Value == 1 ))  ) ) 
					{
					__context__.SourceCodeLine = 5471;
					BRIEFLINESTR  .UpdateValue ( "pgsaelucKNrIT"  ) ; 
					} 
				
				else 
					{
					__context__.SourceCodeLine = 5474;
					BRIEFLINESTR  .UpdateValue ( "pgsaeluKNrIT"  ) ; 
					} 
				
				__context__.SourceCodeLine = 5476;
				// Requests one status snapshot with the chosen tags for the newly selected player,
				// with subscribe:0 on the same line.
				MakeString ( TEMPSTR , "{0} status - 1 tags:{1} subscribe:0\r\n", PLAYERID__DOLLAR__ , BRIEFLINESTR ) ; 
				__context__.SourceCodeLine = 5477;
				Functions.SocketSend ( TCPCLIENT , TEMPSTR ) ; 
				__context__.SourceCodeLine = 5478;
				
				__context__.SourceCodeLine = 5479;
				Functions.Delay (  (int) ( 20 ) ) ; 
				__context__.SourceCodeLine = 5481;
				// Subscribes the new player to display-status messages with the showbriefly
				// option.
				MakeString ( TEMPSTR , "{0} displaystatus subscribe:showbriefly\r\n", PLAYERID__DOLLAR__ ) ; 
				__context__.SourceCodeLine = 5482;
				Functions.SocketSend ( TCPCLIENT , TEMPSTR ) ; 
				__context__.SourceCodeLine = 5483;
				} 
			
			
		}
		catch(Exception e) { ObjectCatchHandler(e); }
		finally { ObjectFinallyHandler(Args); }
		return this;
		
	}
	
/// <summary>
/// Delegates the refresh to PLAYERS_PGRESET_FN, with no arguments.
/// </summary>
private object PLAYERS_REFRESH_OnPush_39 ( Object __EventInfo__ )
		{
		SignalEventArgs Args = (SignalEventArgs)__EventInfo__;
		try
		{
			SplusExecutionContext __context__ = SplusThreadStartCode(Args);
			__context__.SourceCodeLine = 5487;
			PLAYERS_PGRESET_FN (  __context__  ) ; 
			
			
		}
		catch(Exception e) { ObjectCatchHandler(e); }
		finally { ObjectFinallyHandler(Args); }
		return this;
		
	}
	
/// <summary>
/// Selects the player in the pressed slot and moves all subscriptions to it. Unlike the
/// default-player handler, it does not check whether the slot is already the current player, so
/// pressing it again repeats the whole unsubscribe and resubscribe sequence. Slots above
/// NUMBEROFPLAYERS are ignored.
/// </summary>
private object PLAYERSSELECT_OnPush_40 ( Object __EventInfo__ )
		{
		CrestronString TEMPSTR;
		CrestronString BRIEFLINESTR;
		TEMPSTR  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 128, this );
		BRIEFLINESTR  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 16, this );
		
		ushort I = 0;
		ushort J = 0;
		
		
		SignalEventArgs Args = (SignalEventArgs)__EventInfo__;
		try
		{
			SplusExecutionContext __context__ = SplusThreadStartCode(Args);
			__context__.SourceCodeLine = 5492;
			I = (ushort) ( Functions.GetLastModifiedArrayIndex( Args ) ) ; 
			__context__.SourceCodeLine = 5493;
			if ( Functions.TestForTrue  ( ( Functions.BoolToInt( I <= NUMBEROFPLAYERS  .UshortValue ))  ) ) 
				{
				__context__.SourceCodeLine = 5494;
				__context__.SourceCodeLine = 5495;
				// Unsubscribes the outgoing player while PLAYERID__DOLLAR__ still holds its id.
				MakeString ( TEMPSTR , "{0} status - 1 subscribe:-\r\n", PLAYERID__DOLLAR__ ) ; 
				__context__.SourceCodeLine = 5496;
				Functions.SocketSend ( TCPCLIENT , TEMPSTR ) ; 
				__context__.SourceCodeLine = 5497;
				
				__context__.SourceCodeLine = 5498;
				// The command id comes from PLAYERSID, while the response prefixes below come from
				// PLAYERSID_RAW at the same slot.
				PLAYERID__DOLLAR__  .UpdateValue ( PLAYERSID [ I ]  ) ; 
				__context__.SourceCodeLine = 5499;
				CURRENTPLAYERID  .UpdateValue ( PLAYERID__DOLLAR__  ) ; 
				__context__.SourceCodeLine = 5500;
				ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
				ushort __FN_FOREND_VAL__1 = (ushort)Functions.GetNumArrayRows( PLAYERSID ); 
				int __FN_FORSTEP_VAL__1 = (int)1; 
				// Scans rows 1 up to the row count of PLAYERSID in steps of 1. The first row whose
				// id equals the new player id supplies CURRENTPLAYERNAME. If no row matches, or
				// the array has no rows, the displayed name keeps its old value.
				for ( J  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (J  >= __FN_FORSTART_VAL__1) && (J  <= __FN_FOREND_VAL__1) ) : ( (J  <= __FN_FORSTART_VAL__1) && (J  >= __FN_FOREND_VAL__1) ) ; J  += (ushort)__FN_FORSTEP_VAL__1) 
					{
					__context__.SourceCodeLine = 5501;
					if ( Functions.TestForTrue  ( ( Functions.BoolToInt( PLAYERSID [ J ] == PLAYERID__DOLLAR__ ))  ) ) 
						{
						__context__.SourceCodeLine = 5502;
						CURRENTPLAYERNAME  .UpdateValue ( PLAYERSNAME [ J ]  ) ; 
						__context__.SourceCodeLine = 5503;
						break ; 
						} 
					
					__context__.SourceCodeLine = 5500;
					} 
				
				__context__.SourceCodeLine = 5506;
				STATUSFIND__DOLLAR__  .UpdateValue ( PLAYERSID_RAW [ I ] + " status - 1"  ) ; 
				__context__.SourceCodeLine = 5507;
				NOWPLAYINGFIND__DOLLAR__  .UpdateValue ( PLAYERSID_RAW [ I ] + " status "  ) ; 
				__context__.SourceCodeLine = 5508;
				TIMEFIND__DOLLAR__  .UpdateValue ( PLAYERSID_RAW [ I ] + " time "  ) ; 
				__context__.SourceCodeLine = 5509;
				// Waits 0.2 s before requesting status, the same pacing the default-player path
				// uses.
				Functions.Delay (  (int) ( 20 ) ) ; 
				__context__.SourceCodeLine = 5510;
				if ( Functions.TestForTrue  ( ( Functions.BoolToInt( USECOVERID  .Value == 1 ))  ) ) 
					{
					__context__.SourceCodeLine = 5511;
					BRIEFLINESTR  .UpdateValue ( "pgsaelucKNrIT"  ) ; 
					} 
				
				else 
					{
					__context__.SourceCodeLine = 5514;
					BRIEFLINESTR  .UpdateValue ( "pgsaeluKNrIT"  ) ; 
					} 
				
				__context__.SourceCodeLine = 5516;
				// Requests a one-off status snapshot for the newly selected player with the chosen
				// tags.
				MakeString ( TEMPSTR , "{0} status - 1 tags:{1} subscribe:0\r\n", PLAYERID__DOLLAR__ , BRIEFLINESTR ) ; 
				__context__.SourceCodeLine = 5517;
				Functions.SocketSend ( TCPCLIENT , TEMPSTR ) ; 
				__context__.SourceCodeLine = 5518;
				
				__context__.SourceCodeLine = 5519;
				Functions.Delay (  (int) ( 20 ) ) ; 
				__context__.SourceCodeLine = 5521;
				// Subscribes the new player to display-status messages with the showbriefly
				// option.
				MakeString ( TEMPSTR , "{0} displaystatus subscribe:showbriefly\r\n", PLAYERID__DOLLAR__ ) ; 
				__context__.SourceCodeLine = 5522;
				Functions.SocketSend ( TCPCLIENT , TEMPSTR ) ; 
				__context__.SourceCodeLine = 5523;
				} 
			
			
		}
		catch(Exception e) { ObjectCatchHandler(e); }
		finally { ObjectFinallyHandler(Args); }
		return this;
		
	}
	
/// <summary>
/// Toggles sync membership for the player in the pressed slot, ignoring slots above
/// NUMBEROFPLAYERS. A slot whose PLAYERSSYNCED feedback is 1 is unsynced by sending "sync -" for
/// that slot's own id. Any other slot, except the current player itself, is synced by sending the
/// current player's id with the slot's PLAYERSINDEX value. Pressing the current player's own slot
/// while it is unsynced sends nothing.
/// </summary>
private object PLAYERSSYNCTOG_OnPush_41 ( Object __EventInfo__ )
		{
		CrestronString TEMPSTR;
		TEMPSTR  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 64, this );
		
		ushort I = 0;
		
		
		SignalEventArgs Args = (SignalEventArgs)__EventInfo__;
		try
		{
			SplusExecutionContext __context__ = SplusThreadStartCode(Args);
			__context__.SourceCodeLine = 5529;
			I = (ushort) ( Functions.GetLastModifiedArrayIndex( Args ) ) ; 
			__context__.SourceCodeLine = 5530;
			if ( Functions.TestForTrue  ( ( Functions.BoolToInt( I <= NUMBEROFPLAYERS  .UshortValue ))  ) ) 
				{
				__context__.SourceCodeLine = 5531;
				__context__.SourceCodeLine = 5532;
				if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (Functions.TestForTrue(Functions.BoolToInt(PLAYERSID[ I ] != PLAYERID__DOLLAR__))) || (Functions.TestForTrue(Functions.BoolToInt(PLAYERSSYNCED[ I ] .Value == 1))) ))  ) ) 
					{
					__context__.SourceCodeLine = 5533;
					if ( Functions.TestForTrue  ( ( Functions.BoolToInt( PLAYERSSYNCED[ I ] .Value == 1 ))  ) ) 
						{
						__context__.SourceCodeLine = 5534;
						// Unsyncing addresses the pressed slot's player, not the current player.
						MakeString ( TEMPSTR , "{0} sync - \r\n", PLAYERSID [ I ] ) ; 
						__context__.SourceCodeLine = 5535;
						
						__context__.SourceCodeLine = 5536;
						Functions.SocketSend ( TCPCLIENT , TEMPSTR ) ; 
						} 
					
					else 
						{
						__context__.SourceCodeLine = 5539;
						// {1:d} formats PLAYERSINDEX[I] as a decimal integer. For example, with
						// current id X and index 2, this produces "X sync 2 " followed by CRLF.
						MakeString ( TEMPSTR , "{0} sync {1:d} \r\n", PLAYERID__DOLLAR__ , PLAYERSINDEX[ I ]) ; 
						__context__.SourceCodeLine = 5540;
						
						__context__.SourceCodeLine = 5541;
						Functions.SocketSend ( TCPCLIENT , TEMPSTR ) ; 
						} 
					
					} 
				
				} 
			
			
		}
		catch(Exception e) { ObjectCatchHandler(e); }
		finally { ObjectFinallyHandler(Args); }
		return this;
		
	}
	
/// <summary>
/// Sends a plain play command for the current player.
/// </summary>
private object PLAY_OnPush_42 ( Object __EventInfo__ )
		{
		CrestronString TEMPSTR;
		TEMPSTR  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 64, this );
		
	
		
		SignalEventArgs Args = (SignalEventArgs)__EventInfo__;
		try
		{
			SplusExecutionContext __context__ = SplusThreadStartCode(Args);
			__context__.SourceCodeLine = 5548;
			MakeString ( TEMPSTR , "{0} play\r\n", PLAYERID__DOLLAR__ ) ; 
			__context__.SourceCodeLine = 5549;
			
			__context__.SourceCodeLine = 5550;
			Functions.SocketSend ( TCPCLIENT , TEMPSTR ) ; 
			
			
		}
		catch(Exception e) { ObjectCatchHandler(e); }
		finally { ObjectFinallyHandler(Args); }
		return this;
		
	}
	
/// <summary>
/// Sends an explicit pause (1) for the current player, with SUPPRESSSHOWBRIEFLY appended as the
/// last argument.
/// </summary>
private object PAUSE_ON_OnPush_43 ( Object __EventInfo__ )
		{
		CrestronString TEMPSTR;
		TEMPSTR  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 64, this );
		
	
		
		SignalEventArgs Args = (SignalEventArgs)__EventInfo__;
		try
		{
			SplusExecutionContext __context__ = SplusThreadStartCode(Args);
			__context__.SourceCodeLine = 5554;
			MakeString ( TEMPSTR , "{0} pause 1 {1}\r\n", PLAYERID__DOLLAR__ , SUPPRESSSHOWBRIEFLY ) ; 
			__context__.SourceCodeLine = 5555;
			
			__context__.SourceCodeLine = 5556;
			Functions.SocketSend ( TCPCLIENT , TEMPSTR ) ; 
			__context__.SourceCodeLine = 5558;
			// After pausing, saves the queue under ACTIVEPLAYLIST, but only if a playlist name is
			// set and saving is enabled. STOP_OnPush_46 clears the name, so a pause after a stop
			// saves nothing.
			if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (Functions.TestForTrue(Functions.BoolToInt(ACTIVEPLAYLIST != ""))) && (Functions.TestForTrue(Functions.BoolToInt(PLAYLIST_SAVE_ENABLE  .Value == 1))) ))  ) ) 
				{
				__context__.SourceCodeLine = 5560;
				MakeString ( TEMPSTR , "{0} playlist save {1}\r\n", PLAYERID__DOLLAR__ , ACTIVEPLAYLIST ) ; 
				__context__.SourceCodeLine = 5561;
				
				__context__.SourceCodeLine = 5562;
				Functions.SocketSend ( TCPCLIENT , TEMPSTR ) ; 
				__context__.SourceCodeLine = 5563;
				} 
			
			
		}
		catch(Exception e) { ObjectCatchHandler(e); }
		finally { ObjectFinallyHandler(Args); }
		return this;
		
	}
	
/// <summary>
/// Sends an explicit resume (pause 0) for the current player, with SUPPRESSSHOWBRIEFLY as the last
/// argument. No playlist save happens here.
/// </summary>
private object PAUSE_OFF_OnPush_44 ( Object __EventInfo__ )
		{
		CrestronString TEMPSTR;
		TEMPSTR  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 64, this );
		
	
		
		SignalEventArgs Args = (SignalEventArgs)__EventInfo__;
		try
		{
			SplusExecutionContext __context__ = SplusThreadStartCode(Args);
			__context__.SourceCodeLine = 5568;
			MakeString ( TEMPSTR , "{0} pause 0 {1}\r\n", PLAYERID__DOLLAR__ , SUPPRESSSHOWBRIEFLY ) ; 
			__context__.SourceCodeLine = 5569;
			
			__context__.SourceCodeLine = 5570;
			Functions.SocketSend ( TCPCLIENT , TEMPSTR ) ; 
			
			
		}
		catch(Exception e) { ObjectCatchHandler(e); }
		finally { ObjectFinallyHandler(Args); }
		return this;
		
	}
	
/// <summary>
/// Toggles pause for the current player. Because the pause command carries no 0 or 1, the server
/// decides the direction.
/// </summary>
private object PAUSE_TOG_OnPush_45 ( Object __EventInfo__ )
		{
		CrestronString TEMPSTR;
		TEMPSTR  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 64, this );
		
	
		
		SignalEventArgs Args = (SignalEventArgs)__EventInfo__;
		try
		{
			SplusExecutionContext __context__ = SplusThreadStartCode(Args);
			__context__.SourceCodeLine = 5574;
			// The save is sent only when CURRENTPLAYERMODE is "play", which is the case where the
			// toggle will pause. Unlike PAUSE_ON_OnPush_43, the save is sent before the pause
			// command. It also requires a non-empty ACTIVEPLAYLIST and PLAYLIST_SAVE_ENABLE set to
			// 1.
			if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (Functions.TestForTrue(Functions.BoolToInt( (Functions.TestForTrue(Functions.BoolToInt(ACTIVEPLAYLIST != ""))) && (Functions.TestForTrue(Functions.BoolToInt(CURRENTPLAYERMODE == "play"))) ))) && (Functions.TestForTrue(Functions.BoolToInt(PLAYLIST_SAVE_ENABLE  .Value == 1))) ))  ) ) 
				{
				__context__.SourceCodeLine = 5576;
				MakeString ( TEMPSTR , "{0} playlist save {1}\r\n", PLAYERID__DOLLAR__ , ACTIVEPLAYLIST ) ; 
				__context__.SourceCodeLine = 5577;
				
				__context__.SourceCodeLine = 5578;
				Functions.SocketSend ( TCPCLIENT , TEMPSTR ) ; 
				__context__.SourceCodeLine = 5579;
				} 
			
			__context__.SourceCodeLine = 5581;
			MakeString ( TEMPSTR , "{0} pause {1}\r\n", PLAYERID__DOLLAR__ , SUPPRESSSHOWBRIEFLY ) ; 
			__context__.SourceCodeLine = 5582;
			
			__context__.SourceCodeLine = 5583;
			Functions.SocketSend ( TCPCLIENT , TEMPSTR ) ; 
			
			
		}
		catch(Exception e) { ObjectCatchHandler(e); }
		finally { ObjectFinallyHandler(Args); }
		return this;
		
	}
	
/// <summary>
/// Stops playback on the current player and forgets the active playlist name.
/// </summary>
private object STOP_OnPush_46 ( Object __EventInfo__ )
		{
		CrestronString TEMPSTR;
		TEMPSTR  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 64, this );
		
	
		
		SignalEventArgs Args = (SignalEventArgs)__EventInfo__;
		try
		{
			SplusExecutionContext __context__ = SplusThreadStartCode(Args);
			__context__.SourceCodeLine = 5587;
			// Clearing the name first keeps the pause handlers from saving a playlist after a
			// stop.
			ACTIVEPLAYLIST  .UpdateValue ( ""  ) ; 
			__context__.SourceCodeLine = 5588;
			// Stops the dynamic playlist before sending the plain stop command for the current
			// player.
			MakeString ( TEMPSTR , "{0} dynamicplaylist playlist stop\r\n", PLAYERID__DOLLAR__ ) ; 
			__context__.SourceCodeLine = 5589;
			
			__context__.SourceCodeLine = 5590;
			Functions.SocketSend ( TCPCLIENT , TEMPSTR ) ; 
			__context__.SourceCodeLine = 5591;
			MakeString ( TEMPSTR , "{0} stop\r\n", PLAYERID__DOLLAR__ ) ; 
			__context__.SourceCodeLine = 5592;
			
			__context__.SourceCodeLine = 5593;
			Functions.SocketSend ( TCPCLIENT , TEMPSTR ) ; 
			
			
		}
		catch(Exception e) { ObjectCatchHandler(e); }
		finally { ObjectFinallyHandler(Args); }
		return this;
		
	}
	
	}
}
