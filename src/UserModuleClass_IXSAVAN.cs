/*
 * Reads CR LF terminated text from one serial buffer input and turns it into signal values: 8
 * analog outputs carrying routed input numbers, and 12 digital outputs that report power, IR, key,
 * debug, beep and LCD states as on/off pairs. LogosSplusInitialize builds every signal, registers
 * each under its index and attaches the change handler to the buffer. The handler then loops,
 * taking one line at a time, and either acts on a single command echo or uses a local tableMode to
 * decide how the rows after a table header are read. That mode lives only inside one running
 * handler, so it carries from line to line but not into a new handler run.
 */
using System;
using System.Collections.Generic;
using Crestron.SimplSharp;                          	// For Basic SIMPL# Classes
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;

namespace UserModule_IXSAVAN
{
    /// <summary>
    /// Module class. The constants below give each signal's index, the fields hold the signal
    /// objects built in LogosSplusInitialize, and the single event handler writes to those outputs.
    /// </summary>
    public class UserModuleClass_IXSAVAN : SplusObject
    {
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        /// <summary>
        /// Index of the only serial input. Buffer inputs and analog outputs have their own index
        /// ranges, so index 0 is used both here and for OUTPUT.
        /// </summary>
        const uint TOMODULE__DOLLAR____AnalogSerialInput__ = 0;
        /// <summary>
        /// Digital output indices 0 to 11 come in ON/OFF pairs, and the parser always writes both
        /// outputs of a pair together, one to 0 and the other to 1.
        /// </summary>
        const uint POWER_ON_FB__DigitalOutput__ = 0;
        const uint POWER_OFF_FB__DigitalOutput__ = 1;
        const uint IR_ON_FB__DigitalOutput__ = 2;
        const uint IR_OFF_FB__DigitalOutput__ = 3;
        const uint KEY_ON_FB__DigitalOutput__ = 4;
        const uint KEY_OFF_FB__DigitalOutput__ = 5;
        const uint DBG_ON_FB__DigitalOutput__ = 6;
        const uint DBG_OFF_FB__DigitalOutput__ = 7;
        const uint BEEP_ON_FB__DigitalOutput__ = 8;
        const uint BEEP_OFF_FB__DigitalOutput__ = 9;
        const uint LCD_ON_FB__DigitalOutput__ = 10;
        const uint LCD_OFF_FB__DigitalOutput__ = 11;
        /// <summary>
        /// Base index of the eight analog outputs. The loop in LogosSplusInitialize adds 0 to 7 to
        /// this value.
        /// </summary>
        const uint OUTPUT__AnalogSerialOutput__ = 0;
        
        /// <summary>
        /// Buffer that collects incoming text. It holds up to 600 characters, and the handler takes
        /// complete lines out of it.
        /// </summary>
        Crestron.Logos.SplusObjects.BufferInput TOMODULE__DOLLAR__;
        Crestron.Logos.SplusObjects.DigitalOutput POWER_ON_FB;
        Crestron.Logos.SplusObjects.DigitalOutput POWER_OFF_FB;
        Crestron.Logos.SplusObjects.DigitalOutput IR_ON_FB;
        Crestron.Logos.SplusObjects.DigitalOutput IR_OFF_FB;
        Crestron.Logos.SplusObjects.DigitalOutput KEY_ON_FB;
        Crestron.Logos.SplusObjects.DigitalOutput KEY_OFF_FB;
        Crestron.Logos.SplusObjects.DigitalOutput DBG_ON_FB;
        Crestron.Logos.SplusObjects.DigitalOutput DBG_OFF_FB;
        Crestron.Logos.SplusObjects.DigitalOutput BEEP_ON_FB;
        Crestron.Logos.SplusObjects.DigitalOutput BEEP_OFF_FB;
        Crestron.Logos.SplusObjects.DigitalOutput LCD_ON_FB;
        Crestron.Logos.SplusObjects.DigitalOutput LCD_OFF_FB;
        /// <summary>
        /// Indexed from 1 to 8, holding analog outputs 0 to 7. Each element takes the input number
        /// routed to that output.
        /// </summary>
        InOutArray<AnalogOutput> OUTPUT;
        SplusNVRAM _SplusNVRAM;
    
        #region FUNCTIONS

        /// <summary>
        /// Returns 1 for a null reference and 0 otherwise, so the result can be used as an integer
        /// truth value.
        /// </summary>
        public int IsNull( object obj ) 
        {
            if (obj == null) return 1; else return 0; 
        }
        #endregion
    
        #region Event Handlers
        
        /// <summary>
        /// Runs when the buffer input changes. It never leaves its while loop on its own, so it
        /// keeps working through lines from the buffer. Each line is matched against fixed
        /// substrings in a set order: "Set output", "Set system power OFF", "Set system power ON",
        /// a table header, the "====" separator, and last the table-row handling chosen by
        /// tableMode.
        /// </summary>
        object TOMODULE__DOLLAR___OnChange_0 ( object __EventInfo__ ) 
        { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        	try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode (__SignalEventArg__);
                
                
                // The output and input numbers parsed from the current line.
                ushort outputNumber = 0;
                ushort inputNumber = 0;
                // 0 means no table, 1 means the rows are output/input routing pairs after an
                // "OutputPort" header, and 2 means the rows are tab-separated ON/OFF status
                // columns after a header containing both "Power" and "IR".
                ushort tableMode = 0;
                Crestron.Logos.SplusObjects.CrestronString rxData;
                Crestron.Logos.SplusObjects.CrestronString trash;
                // Holds one line of at most 70 characters. The Remove calls shorten it in place,
                // so each later Atoi or Left reads from the new start.
                rxData  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingANSI, 70, this );
                // Receives only the text that Remove cuts off. Its contents are never read.
                trash  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingANSI, 5, this );
                
                
				__context__.SourceCodeLine = 106;
				while ( Functions.TestForTrue  ( ( 1)  ) ) 
					{
					__context__.SourceCodeLine = 108;
					// Takes the next piece of text from the buffer, up to and including the CR LF
					// delimiter, as the current line.
					rxData  .UpdateValue ( Functions.Gather ( "\r\n" , TOMODULE__DOLLAR__ )  ) ; 
					__context__.SourceCodeLine = 111;
					// Find returns a 1-based position, with 0 meaning not found, hence the > 0
					// test. For example, "Set output 3 input 5" enters this branch.
					if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "Set output" , rxData ) > 0 ))  ) ) 
						{
						__context__.SourceCodeLine = 113;
						// Removes everything up to and including "output". Atoi then reads the
						// first number left over, so the example gives outputNumber = 3.
						trash  .UpdateValue ( Functions.Remove ( "output" , rxData , 1 )  ) ; 
						__context__.SourceCodeLine = 114;
						outputNumber = (ushort) ( Functions.Atoi( rxData ) ) ; 
						__context__.SourceCodeLine = 115;
						// If "input" does not follow the output number, nothing is written,
						// although outputNumber has already been parsed.
						if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "input" , rxData , 1 ) > 0 ))  ) ) 
							{
							__context__.SourceCodeLine = 117;
							trash  .UpdateValue ( Functions.Remove ( "input" , rxData , 1 )  ) ; 
							__context__.SourceCodeLine = 118;
							// Read after stripping through "input", so the example gives
							// inputNumber = 5.
							inputNumber = (ushort) ( Functions.Atoi( rxData ) ) ; 
							__context__.SourceCodeLine = 119;
							// OUTPUT is indexed from 1 to 8, matching the array built in
							// LogosSplusInitialize. A parsed 0 or a number above 8 does not map to
							// one of those elements, so such a line is ignored.
							if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (outputNumber >= 1) && (outputNumber <= 8) ))  ) ) 
								OUTPUT [ outputNumber]. Value = inputNumber ; 
							} 
						
						} 
					
					else 
						{
						__context__.SourceCodeLine = 124;
						// Single-line echo of a power change. It sets only the power pair and
						// leaves tableMode as it is.
						if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "Set system power OFF" , rxData ) > 0 ))  ) ) 
							{
							__context__.SourceCodeLine = 126;
							POWER_ON_FB  .Value = (ushort) ( 0 ) ; 
							__context__.SourceCodeLine = 127;
							POWER_OFF_FB  .Value = (ushort) ( 1 ) ; 
							} 
						
						else 
							{
							__context__.SourceCodeLine = 132;
							if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "Set system power ON" , rxData ) > 0 ))  ) ) 
								{
								__context__.SourceCodeLine = 134;
								POWER_OFF_FB  .Value = (ushort) ( 0 ) ; 
								__context__.SourceCodeLine = 135;
								POWER_ON_FB  .Value = (ushort) ( 1 ) ; 
								} 
							
							else 
								{
								__context__.SourceCodeLine = 138;
								// Header of the routing table. Only the mode changes here, and the
								// rows that follow are read by the tableMode == 1 branch.
								if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "OutputPort" , rxData ) > 0 ))  ) ) 
									{
									__context__.SourceCodeLine = 140;
									tableMode = (ushort) ( 1 ) ; 
									} 
								
								else 
									{
									__context__.SourceCodeLine = 144;
									// Header of the status table. Both words must be present on
									// the same line.
									if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue ( Functions.BoolToInt ( Functions.Find( "Power" , rxData ) > 0 ))  && Functions.TestForTrue ( Functions.BoolToInt ( Functions.Find( "IR" , rxData ) > 0 ))) )  ) ) 
										{
										__context__.SourceCodeLine = 146;
										tableMode = (ushort) ( 2 ) ; 
										} 
									
									else 
										{
										__context__.SourceCodeLine = 150;
										// Any line containing "====" ends table reading. It is
										// checked before the row branches, so such a line is never
										// parsed as a row.
										if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "====" , rxData ) > 0 ))  ) ) 
											{
											__context__.SourceCodeLine = 153;
											tableMode = (ushort) ( 0 ) ; 
											} 
										
										else 
											{
											__context__.SourceCodeLine = 156;
											// A line reaches this point only if it matched none of
											// the command or header texts above.
											if ( Functions.TestForTrue  ( ( Functions.BoolToInt (tableMode == 1 ))  ) ) 
												{
												__context__.SourceCodeLine = 159;
												// Routing row, for example "3 5": the first number
												// is the output, giving outputNumber = 3.
												outputNumber = (ushort) ( Functions.Atoi( rxData ) ) ; 
												__context__.SourceCodeLine = 160;
												// Drops the first two characters, meaning the output
												// digit and its separator, so that Atoi reads the
												// input number next. In the example inputNumber becomes
												// 5. This relies on the output number taking exactly
												// one character before the separator.
												trash  .UpdateValue ( Functions.Remove ( 2 , rxData )  ) ; 
												__context__.SourceCodeLine = 161;
												// Atoi reads the first number in what remains of the
												// string, so any spacing before the input number is
												// skipped.
												inputNumber = (ushort) ( Functions.Atoi( rxData ) ) ; 
												__context__.SourceCodeLine = 162;
												// A blank row or an output outside 1 to 8 is skipped and
												// the table goes on.
												if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (outputNumber >= 1) && (outputNumber <= 8) ))  ) ) 
													OUTPUT [ outputNumber]. Value = inputNumber ; 
												__context__.SourceCodeLine = 163;
												// Lets the rest of the program act on the new analog
												// value before the next row is read.
												Functions.ProcessLogic ( ) ; 
												} 
											
											else 
												{
												__context__.SourceCodeLine = 166;
												// Status row, for example
												// "ON\tOFF\tON\tOFF\tON\tON". Each column is read
												// with Left(2), and text before each tab is dropped
												// in turn. That example gives power on, IR off, key
												// on, debug off, beep on and LCD on.
												if ( Functions.TestForTrue  ( ( Functions.BoolToInt (tableMode == 2 ))  ) ) 
													{
													__context__.SourceCodeLine = 171;
													// Only the first two characters count. A column that
													// starts with neither "OF" nor "ON" leaves that pair
													// unchanged.
													if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Left( rxData, 2 ) == "OF"))  ) ) 
														{
														__context__.SourceCodeLine = 173;
														POWER_ON_FB  .Value = (ushort) ( 0 ) ; 
														__context__.SourceCodeLine = 174;
														POWER_OFF_FB  .Value = (ushort) ( 1 ) ; 
														} 
													
													else 
														{
														__context__.SourceCodeLine = 177;
														if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Left( rxData, 2 ) == "ON"))  ) ) 
															{
															__context__.SourceCodeLine = 179;
															POWER_OFF_FB  .Value = (ushort) ( 0 ) ; 
															__context__.SourceCodeLine = 180;
															POWER_ON_FB  .Value = (ushort) ( 1 ) ; 
															} 
														
														}
													
													__context__.SourceCodeLine = 184;
													// Removes everything through the first tab, so the
													// IR column now starts the string.
													trash  .UpdateValue ( Functions.Remove ( "\t" , rxData )  ) ; 
													__context__.SourceCodeLine = 185;
													if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Left( rxData, 2 ) == "OF"))  ) ) 
														{
														__context__.SourceCodeLine = 188;
														IR_ON_FB  .Value = (ushort) ( 0 ) ; 
														__context__.SourceCodeLine = 189;
														IR_OFF_FB  .Value = (ushort) ( 1 ) ; 
														} 
													
													else 
														{
														__context__.SourceCodeLine = 192;
														if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Left( rxData, 2 ) == "ON"))  ) ) 
															{
															__context__.SourceCodeLine = 195;
															IR_OFF_FB  .Value = (ushort) ( 0 ) ; 
															__context__.SourceCodeLine = 196;
															IR_ON_FB  .Value = (ushort) ( 1 ) ; 
															} 
														
														}
													
													__context__.SourceCodeLine = 200;
													// Drops the IR column so the key column is next.
													trash  .UpdateValue ( Functions.Remove ( "\t" , rxData )  ) ; 
													__context__.SourceCodeLine = 201;
													if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Left( rxData, 2 ) == "OF"))  ) ) 
														{
														__context__.SourceCodeLine = 204;
														KEY_ON_FB  .Value = (ushort) ( 0 ) ; 
														__context__.SourceCodeLine = 205;
														KEY_OFF_FB  .Value = (ushort) ( 1 ) ; 
														} 
													
													else 
														{
														__context__.SourceCodeLine = 208;
														if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Left( rxData, 2 ) == "ON"))  ) ) 
															{
															__context__.SourceCodeLine = 211;
															KEY_OFF_FB  .Value = (ushort) ( 0 ) ; 
															__context__.SourceCodeLine = 212;
															KEY_ON_FB  .Value = (ushort) ( 1 ) ; 
															} 
														
														}
													
													__context__.SourceCodeLine = 216;
													// Drops the key column so the debug column is next.
													trash  .UpdateValue ( Functions.Remove ( "\t" , rxData )  ) ; 
													__context__.SourceCodeLine = 217;
													if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Left( rxData, 2 ) == "OF"))  ) ) 
														{
														__context__.SourceCodeLine = 220;
														DBG_ON_FB  .Value = (ushort) ( 0 ) ; 
														__context__.SourceCodeLine = 221;
														DBG_OFF_FB  .Value = (ushort) ( 1 ) ; 
														} 
													
													else 
														{
														__context__.SourceCodeLine = 224;
														if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Left( rxData, 2 ) == "ON"))  ) ) 
															{
															__context__.SourceCodeLine = 227;
															DBG_OFF_FB  .Value = (ushort) ( 0 ) ; 
															__context__.SourceCodeLine = 228;
															DBG_ON_FB  .Value = (ushort) ( 1 ) ; 
															} 
														
														}
													
													__context__.SourceCodeLine = 232;
													// Drops the debug column so the beep column is next.
													trash  .UpdateValue ( Functions.Remove ( "\t" , rxData )  ) ; 
													__context__.SourceCodeLine = 233;
													if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Left( rxData, 2 ) == "OF"))  ) ) 
														{
														__context__.SourceCodeLine = 236;
														BEEP_ON_FB  .Value = (ushort) ( 0 ) ; 
														__context__.SourceCodeLine = 237;
														BEEP_OFF_FB  .Value = (ushort) ( 1 ) ; 
														} 
													
													else 
														{
														__context__.SourceCodeLine = 240;
														if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Left( rxData, 2 ) == "ON"))  ) ) 
															{
															__context__.SourceCodeLine = 243;
															BEEP_OFF_FB  .Value = (ushort) ( 0 ) ; 
															__context__.SourceCodeLine = 244;
															BEEP_ON_FB  .Value = (ushort) ( 1 ) ; 
															} 
														
														}
													
													__context__.SourceCodeLine = 248;
													// Drops the beep column so the LCD column, the last
													// one read, is next.
													trash  .UpdateValue ( Functions.Remove ( "\t" , rxData )  ) ; 
													__context__.SourceCodeLine = 249;
													if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Left( rxData, 2 ) == "OF"))  ) ) 
														{
														__context__.SourceCodeLine = 252;
														LCD_ON_FB  .Value = (ushort) ( 0 ) ; 
														__context__.SourceCodeLine = 253;
														LCD_OFF_FB  .Value = (ushort) ( 1 ) ; 
														} 
													
													else 
														{
														__context__.SourceCodeLine = 256;
														if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Left( rxData, 2 ) == "ON"))  ) ) 
															{
															__context__.SourceCodeLine = 259;
															LCD_OFF_FB  .Value = (ushort) ( 0 ) ; 
															__context__.SourceCodeLine = 260;
															LCD_ON_FB  .Value = (ushort) ( 1 ) ; 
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
					
					
					// Returns to the top of the loop to take the next line.
					__context__.SourceCodeLine = 106;
					}
				
				
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            // Reached only after an exception has left the loop and the catch and finally handlers
            // have run.
            return this;
            
        }
        
        #endregion
    
        #region FUNCTION MAIN
        
        /// <summary>
        /// Startup entry point. It runs only the base start code, because all the work is done in
        /// the buffer change handler.
        /// </summary>
        override public object FunctionMain (  object __obj__ ) 
        {
            try
            {
                
                SplusFunctionMainStartCode();
                
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(); }
            return __obj__;
            
        }
        
        #endregion
        
        #region CONSTRUCTORS
        
        public UserModuleClass_IXSAVAN ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base(InstanceName, ReferenceID, nEncodingType) 
        {
        }
        
        /// <summary>
        /// Builds every signal object and registers it with the base lists under its index
        /// constant. The handler is attached last, after the outputs it writes to already exist.
        /// </summary>
        public override void LogosSplusInitialize()
        {
            // Socket information for one slot, used only to supply the host-name resolver to the
            // initial parameters.
            SocketInfo __socketinfo__ = new SocketInfo( 1, this );
            InitialParametersClass.ResolveHostName = __socketinfo__.ResolveHostName;
            
            _SplusNVRAM = new SplusNVRAM( this );
            
            
            
            
            POWER_ON_FB = new Crestron.Logos.SplusObjects.DigitalOutput( POWER_ON_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( POWER_ON_FB__DigitalOutput__, POWER_ON_FB );
            
            POWER_OFF_FB = new Crestron.Logos.SplusObjects.DigitalOutput( POWER_OFF_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( POWER_OFF_FB__DigitalOutput__, POWER_OFF_FB );
            
            IR_ON_FB = new Crestron.Logos.SplusObjects.DigitalOutput( IR_ON_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( IR_ON_FB__DigitalOutput__, IR_ON_FB );
            
            IR_OFF_FB = new Crestron.Logos.SplusObjects.DigitalOutput( IR_OFF_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( IR_OFF_FB__DigitalOutput__, IR_OFF_FB );
            
            KEY_ON_FB = new Crestron.Logos.SplusObjects.DigitalOutput( KEY_ON_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( KEY_ON_FB__DigitalOutput__, KEY_ON_FB );
            
            KEY_OFF_FB = new Crestron.Logos.SplusObjects.DigitalOutput( KEY_OFF_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( KEY_OFF_FB__DigitalOutput__, KEY_OFF_FB );
            
            DBG_ON_FB = new Crestron.Logos.SplusObjects.DigitalOutput( DBG_ON_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( DBG_ON_FB__DigitalOutput__, DBG_ON_FB );
            
            DBG_OFF_FB = new Crestron.Logos.SplusObjects.DigitalOutput( DBG_OFF_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( DBG_OFF_FB__DigitalOutput__, DBG_OFF_FB );
            
            BEEP_ON_FB = new Crestron.Logos.SplusObjects.DigitalOutput( BEEP_ON_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( BEEP_ON_FB__DigitalOutput__, BEEP_ON_FB );
            
            BEEP_OFF_FB = new Crestron.Logos.SplusObjects.DigitalOutput( BEEP_OFF_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( BEEP_OFF_FB__DigitalOutput__, BEEP_OFF_FB );
            
            LCD_ON_FB = new Crestron.Logos.SplusObjects.DigitalOutput( LCD_ON_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( LCD_ON_FB__DigitalOutput__, LCD_ON_FB );
            
            LCD_OFF_FB = new Crestron.Logos.SplusObjects.DigitalOutput( LCD_OFF_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( LCD_OFF_FB__DigitalOutput__, LCD_OFF_FB );
            
            OUTPUT = new InOutArray<AnalogOutput>( 8, this );
            for( uint i = 0; i < 8; i++ )
            {
                // Maps element i+1 to analog index base + i, so OUTPUT[1] is analog output 0 and
                // OUTPUT[8] is analog output 7.
                OUTPUT[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( OUTPUT__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( OUTPUT__AnalogSerialOutput__ + i, OUTPUT[i+1] );
            }
            
            TOMODULE__DOLLAR__ = new Crestron.Logos.SplusObjects.BufferInput( TOMODULE__DOLLAR____AnalogSerialInput__, 600, this );
            m_StringInputList.Add( TOMODULE__DOLLAR____AnalogSerialInput__, TOMODULE__DOLLAR__ );
            // Registers the parser to run on each serial change of the buffer.
            TOMODULE__DOLLAR__.OnSerialChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( TOMODULE__DOLLAR___OnChange_0, true ) ); 
            
            
            // The NVRAM structure declares no fields, so nothing module-specific is kept in it.
            _SplusNVRAM.PopulateCustomAttributeList( true );
            
            NVRAM = _SplusNVRAM;
            
            
        }
        /// <summary>
        /// No SIMPL# initialisation is needed, so the method is empty.
        /// </summary>
        public override void LogosSimplSharpInitialize()
        {
            
            
        }
        
        #endregion
        
        
        /// <summary>
        /// Non-volatile storage structure with no members of its own.
        /// </summary>
        [Crestron.Logos.SplusObjects.SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : Crestron.Logos.SplusObjects.SplusStructureBase
        {
        
            public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
        }
        
        
        /// <summary>
        /// Event wrapper whose methods return 1 for true and 0 for false instead of bool, for
        /// callers that expect integer results.
        /// </summary>
        public class __CEvent__ : CEvent
        {
            public __CEvent__() : base() {}
            public void Close() { base.Close(); }
            public int Reset() { return base.Reset() ? 1 : 0; }
            public int Set() { return base.Set() ? 1 : 0; }
            public int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
        }
        /// <summary>
        /// Mutex wrapper. WaitForMutex returns 1 or 0 instead of bool, and the other members pass
        /// straight through to CMutex.
        /// </summary>
        public class __CMutex__ : CMutex
        {
            public __CMutex__() : base() {}
            public void Close() { base.Close(); }
            public void ReleaseMutex() { base.ReleaseMutex(); }
            public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
        }
     }
}
