/*
 * Reads Unity's legacy Input state every frame and copies it into the fields of DataBaseInstance:
 * two raw movement axes, the Fire1 and Fire2 buttons, and one held-or-not flag for each listed
 * key. Start runs once and disables the component when Client.LocalClientInstance is null, so
 * Update never runs for an offline player. The component only writes these values and never reads
 * them back. Any reading is left to other code that has access to the same DataBase value.
 */
using UnityEngine;
using Com.MyCompany.MyGame;

namespace _CalnoNex_NeverRage
{
    /// <summary>
    /// Unity drives this MonoBehaviour: Start runs before the first Update, then Update runs once
    /// per frame while the component is enabled and its object is active.
    /// </summary>
    public class KeyboardInput : MonoBehaviour
    {
        /// <summary>
        /// Every write in Update goes to this field. This class never assigns it, so any value
        /// other than its default has to come from outside, such as the Inspector.
        /// </summary>
        public DataBase DataBaseInstance;

        /// <summary>
        /// The client is checked only here, once. If Client.LocalClientInstance becomes non-null
        /// later, the component stays disabled unless something re-enables it. If it becomes null
        /// later, Update keeps running.
        /// </summary>
        void Start()
        {
            // This null test is the only condition in Start; the component stays enabled when any
            // local client instance exists at that moment.
            if(Client.LocalClientInstance == null)
            {
				// print is MonoBehaviour's shorthand for Debug.Log, so this message appears once
				// in the console.
				print("Player KeyboardInput: OFFLINE");
				// With enabled set to false, Unity stops calling Update, so no input is written.
				// Unity calls Start only once per component, so re-enabling the component later
				// does not run this check again.
				this.enabled=false;
            }
        }

        /// <summary>
        /// Unity does not fix the order of Update calls between components unless Script Execution
        /// Order is set. Code that reads DataBaseInstance in its own Update may therefore see this
        /// frame's values or the previous frame's.
        /// </summary>
        void Update()
        {
            // GetAxisRaw skips the Input Manager's smoothing, so keyboard input gives exactly -1,
            // 0 or 1. With Unity's default axes, holding A or Left Arrow stores -1 and holding D
            // or Right Arrow stores 1. If an axis or button name is missing from the Input
            // Manager, Unity throws an ArgumentException.
            DataBaseInstance.horizontal = Input.GetAxisRaw("Horizontal");
            // Vertical works the same way: with default axes, W or Up Arrow gives 1 and S or Down
            // Arrow gives -1. Joystick input on these axes can give values in between.
            DataBaseInstance.vertical = Input.GetAxisRaw("Vertical");

            // GetButton is true on every frame the button is held, not only on the first. Under
            // Unity's default Input Manager, Fire1 is bound to the left mouse button and to Left
            // Control, so LeftMousePress also becomes true while Left Control is held.
            if(Input.GetButton("Fire1"))
            {
                DataBaseInstance.LeftMousePress = true;
            }
            else
            {
                // Both branches assign the flag, so it drops back to false on the first frame
                // after release and never keeps a stale true.
                DataBaseInstance.LeftMousePress = false;
            }

            // Fire2 defaults to the right mouse button and Left Alt, so one Left Alt press can
            // make RightMousePress and LeftAlt_key true in the same frame.
            if(Input.GetButton("Fire2"))
            {
                DataBaseInstance.RightMousePress = true;
            }
            else
            {
                DataBaseInstance.RightMousePress = false;
            }
            // Other Keys
            if(Input.GetKey(KeyCode.None))
            {
                // From here on, each key has its own flag, set from GetKey. GetKey reports the key
                // as held on every frame it is down, unlike GetKeyDown, which is true only on the
                // first frame.
                DataBaseInstance.None_key = true;
            }
            else
            {
                DataBaseInstance.None_key = false;
            }
            if(Input.GetKey(KeyCode.Backspace))
            {
                DataBaseInstance.Backspace_key = true;
            }
            else
            {
                DataBaseInstance.Backspace_key = false;
            }
            if(Input.GetKey(KeyCode.Delete))
            {
                DataBaseInstance.Delete_key = true;
            }
            else
            {
                DataBaseInstance.Delete_key = false;
            }
            if(Input.GetKey(KeyCode.Tab))
            {
                DataBaseInstance.Tab_key = true;
            }
            else
            {
                DataBaseInstance.Tab_key = false;
            }
            if(Input.GetKey(KeyCode.Clear))
            {
                DataBaseInstance.Clear_key = true;
            }
            else
            {
                DataBaseInstance.Clear_key = false;
            }
            // KeyCode.Return is the main Enter key. The keypad Enter is KeyCode.KeypadEnter, which
            // is not polled here, so it leaves Return_key false.
            if(Input.GetKey(KeyCode.Return))
            {
                DataBaseInstance.Return_key = true;
            }
            else
            {
                DataBaseInstance.Return_key = false;
            }
            if(Input.GetKey(KeyCode.Pause))
            {
                DataBaseInstance.Pause_key = true;
            }
            else
            {
                DataBaseInstance.Pause_key = false;
            }
            // Escape_key stays true on every frame the key is held. Code that toggles something on
            // it must detect the change from false to true itself, or it will toggle once per
            // frame.
            if(Input.GetKey(KeyCode.Escape))
            {
                DataBaseInstance.Escape_key = true;
            }
            else
            {
                DataBaseInstance.Escape_key = false;
            }
            if(Input.GetKey(KeyCode.Space))
            {
                DataBaseInstance.Space_key = true;
            }
            else
            {
                DataBaseInstance.Space_key = false;
            }
            // Under default settings the arrow keys also feed the Horizontal and Vertical axes, so
            // holding Up Arrow sets both vertical to 1 and UpArrow_key to true in the same frame.
            if(Input.GetKey(KeyCode.UpArrow))
            {
                DataBaseInstance.UpArrow_key = true;
            }
            else
            {
                DataBaseInstance.UpArrow_key = false;
            }
            if(Input.GetKey(KeyCode.DownArrow))
            {
                DataBaseInstance.DownArrow_key = true;
            }
            else
            {
                DataBaseInstance.DownArrow_key = false;
            }
            if(Input.GetKey(KeyCode.RightArrow))
            {
                DataBaseInstance.RightArrow_key = true;
            }
            else
            {
                DataBaseInstance.RightArrow_key = false;
            }
            if(Input.GetKey(KeyCode.LeftArrow))
            {
                DataBaseInstance.LeftArrow_key = true;
            }
            else
            {
                DataBaseInstance.LeftArrow_key = false;
            }
            if(Input.GetKey(KeyCode.Insert))
            {
                DataBaseInstance.Insert_key = true;
            }
            else
            {
                DataBaseInstance.Insert_key = false;
            }
            if(Input.GetKey(KeyCode.Pipe))
            {
                DataBaseInstance.Pipe_key = true;
            }
            else
            {
                DataBaseInstance.Pipe_key = false;
            }
            if(Input.GetKey(KeyCode.Tilde))
            {
                DataBaseInstance.Tilde_key = true;
            }
            else
            {
                DataBaseInstance.Tilde_key = false;
            }
            if(Input.GetKey(KeyCode.CapsLock))
            {
                DataBaseInstance.CapsLock_key = true;
            }
            else
            {
                DataBaseInstance.CapsLock_key = false;
            }
            // Left and right modifiers are separate KeyCodes with separate flags. Code checking
            // for either Shift must test both RightShift_key and LeftShift_key, and the same holds
            // for Control and Alt.
            if(Input.GetKey(KeyCode.RightShift))
            {
                DataBaseInstance.RightShift_key = true;
            }
            else
            {
                DataBaseInstance.RightShift_key = false;
            }
            if(Input.GetKey(KeyCode.LeftShift))
            {
                DataBaseInstance.LeftShift_key = true;
            }
            else
            {
                DataBaseInstance.LeftShift_key = false;
            }
            if(Input.GetKey(KeyCode.RightControl))
            {
                DataBaseInstance.RightControl_key = true;
            }
            else
            {
                DataBaseInstance.RightControl_key = false;
            }
            // Under default settings Left Control shows up twice in one frame's results: here as
            // LeftControl_key and earlier, through Fire1, as LeftMousePress.
            if(Input.GetKey(KeyCode.LeftControl))
            {
                DataBaseInstance.LeftControl_key = true;
            }
            else
            {
                DataBaseInstance.LeftControl_key = false;
            }
            if(Input.GetKey(KeyCode.RightAlt))
            {
                DataBaseInstance.RightAlt_key = true;
            }
            else
            {
                DataBaseInstance.RightAlt_key = false;
            }
            if(Input.GetKey(KeyCode.LeftAlt))
            {
                DataBaseInstance.LeftAlt_key = true;
            }
            else
            {
                DataBaseInstance.LeftAlt_key = false;
            }
            // Alpha0 to Alpha9 are the digit keys above the letters. Keypad digits use Keypad0 to
            // Keypad9, which are not polled here, so they set none of these flags.
            if(Input.GetKey(KeyCode.Alpha0))
            {
                DataBaseInstance.Alpha0_key = true;
            }
            else
            {
                DataBaseInstance.Alpha0_key = false;
            }
            if(Input.GetKey(KeyCode.Alpha1))
            {
                DataBaseInstance.Alpha1_key = true;
            }
            else
            {
                DataBaseInstance.Alpha1_key = false;
            }
            if(Input.GetKey(KeyCode.Alpha2))
            {
                DataBaseInstance.Alpha2_key = true;
            }
            else
            {
                DataBaseInstance.Alpha2_key = false;
            }
            if(Input.GetKey(KeyCode.Alpha3))
            {
                DataBaseInstance.Alpha3_key = true;
            }
            else
            {
                DataBaseInstance.Alpha3_key = false;
            }
            if(Input.GetKey(KeyCode.Alpha4))
            {
                DataBaseInstance.Alpha4_key = true;
            }
            else
            {
                DataBaseInstance.Alpha4_key = false;
            }
            if(Input.GetKey(KeyCode.Alpha5))
            {
                DataBaseInstance.Alpha5_key = true;
            }
            else
            {
                DataBaseInstance.Alpha5_key = false;
            }
            if(Input.GetKey(KeyCode.Alpha6))
            {
                DataBaseInstance.Alpha6_key = true;
            }
            else
            {
                DataBaseInstance.Alpha6_key = false;
            }
            if(Input.GetKey(KeyCode.Alpha7))
            {
                DataBaseInstance.Alpha7_key = true;
            }
            else
            {
                DataBaseInstance.Alpha7_key = false;
            }
            if(Input.GetKey(KeyCode.Alpha8))
            {
                DataBaseInstance.Alpha8_key = true;
            }
            else
            {
                DataBaseInstance.Alpha8_key = false;
            }
            if(Input.GetKey(KeyCode.Alpha9))
            {
                DataBaseInstance.Alpha9_key = true;
            }
            else
            {
                DataBaseInstance.Alpha9_key = false;
            }
            // Function keys F1 to F15 follow. F13 to F15 are polled the same way, and on keyboards
            // without those keys their flags simply stay false.
            if(Input.GetKey(KeyCode.F1))
            {
                DataBaseInstance.F1_key = true;
            }
            else
            {
                DataBaseInstance.F1_key = false;
            }
            if(Input.GetKey(KeyCode.F2))
            {
                DataBaseInstance.F2_key = true;
            }
            else
            {
                DataBaseInstance.F2_key = false;
            }
            if(Input.GetKey(KeyCode.F3))
            {
                DataBaseInstance.F3_key = true;
            }
            else
            {
                DataBaseInstance.F3_key = false;
            }
            if(Input.GetKey(KeyCode.F4))
            {
                DataBaseInstance.F4_key = true;
            }
            else
            {
                DataBaseInstance.F4_key = false;
            }
            if(Input.GetKey(KeyCode.F5))
            {
                DataBaseInstance.F5_key = true;
            }
            else
            {
                DataBaseInstance.F5_key = false;
            }
            if(Input.GetKey(KeyCode.F6))
            {
                DataBaseInstance.F6_key = true;
            }
            else
            {
                DataBaseInstance.F6_key = false;
            }
            if(Input.GetKey(KeyCode.F7))
            {
                DataBaseInstance.F7_key = true;
            }
            else
            {
                DataBaseInstance.F7_key = false;
            }
            if(Input.GetKey(KeyCode.F8))
            {
                DataBaseInstance.F8_key = true;
            }
            else
            {
                DataBaseInstance.F8_key = false;
            }
            if(Input.GetKey(KeyCode.F9))
            {
                DataBaseInstance.F9_key = true;
            }
            else
            {
                DataBaseInstance.F9_key = false;
            }
            if(Input.GetKey(KeyCode.F10))
            {
                DataBaseInstance.F10_key = true;
            }
            else
            {
                DataBaseInstance.F10_key = false;
            }
            if(Input.GetKey(KeyCode.F11))
            {
                DataBaseInstance.F11_key = true;
            }
            else
            {
                DataBaseInstance.F11_key = false;
            }
            if(Input.GetKey(KeyCode.F12))
            {
                DataBaseInstance.F12_key = true;
            }
            else
            {
                DataBaseInstance.F12_key = false;
            }
            if(Input.GetKey(KeyCode.F13))
            {
                DataBaseInstance.F13_key = true;
            }
            else
            {
                DataBaseInstance.F13_key = false;
            }
            if(Input.GetKey(KeyCode.F14))
            {
                DataBaseInstance.F14_key = true;
            }
            else
            {
                DataBaseInstance.F14_key = false;
            }
            if(Input.GetKey(KeyCode.F15))
            {
                DataBaseInstance.F15_key = true;
            }
            else
            {
                DataBaseInstance.F15_key = false;
            }
            // Besides Insert and Delete, PageUp and PageDown are the only navigation keys polled;
            // Home and End have no flags here.
            if(Input.GetKey(KeyCode.PageUp))
            {
                DataBaseInstance.PageUp_key = true;
            }
            else
            {
                DataBaseInstance.PageUp_key = false;
            }
            if(Input.GetKey(KeyCode.PageDown))
            {
                DataBaseInstance.PageDown_key = true;
            }
            else
            {
                DataBaseInstance.PageDown_key = false;
            }
            // Each letter key A to Z gets its own flag. With default axes, one press of A gives
            // horizontal -1 and A_key true in the same frame, because both readings come from the
            // same key.
            if(Input.GetKey(KeyCode.A))
            {
                DataBaseInstance.A_key = true;
            }
            else
            {
                DataBaseInstance.A_key = false;
            }
            if(Input.GetKey(KeyCode.B))
            {
                DataBaseInstance.B_key = true;
            }
            else
            {
                DataBaseInstance.B_key = false;
            }
            if(Input.GetKey(KeyCode.C))
            {
                DataBaseInstance.C_key = true;
            }
            else
            {
                DataBaseInstance.C_key = false;
            }
            if(Input.GetKey(KeyCode.D))
            {
                DataBaseInstance.D_key = true;
            }
            else
            {
                DataBaseInstance.D_key = false;
            }
            if(Input.GetKey(KeyCode.E))
            {
                DataBaseInstance.E_key = true;
            }
            else
            {
                DataBaseInstance.E_key = false;
            }
            if(Input.GetKey(KeyCode.F))
            {
                DataBaseInstance.F_key = true;
            }
            else
            {
                DataBaseInstance.F_key = false;
            }
            if(Input.GetKey(KeyCode.G))
            {
                DataBaseInstance.G_key = true;
            }
            else
            {
                DataBaseInstance.G_key = false;
            }
            if(Input.GetKey(KeyCode.H))
            {
                DataBaseInstance.H_key = true;
            }
            else
            {
                DataBaseInstance.H_key = false;
            }
            if(Input.GetKey(KeyCode.I))
            {
                DataBaseInstance.I_key = true;
            }
            else
            {
                DataBaseInstance.I_key = false;
            }
            if(Input.GetKey(KeyCode.J))
            {
                DataBaseInstance.J_key = true;
            }
            else
            {
                DataBaseInstance.J_key = false;
            }
            if(Input.GetKey(KeyCode.K))
            {
                DataBaseInstance.K_key = true;
            }
            else
            {
                DataBaseInstance.K_key = false;
            }
            if(Input.GetKey(KeyCode.L))
            {
                DataBaseInstance.L_key = true;
            }
            else
            {
                DataBaseInstance.L_key = false;
            }
            if(Input.GetKey(KeyCode.M))
            {
                DataBaseInstance.M_key = true;
            }
            else
            {
                DataBaseInstance.M_key = false;
            }
            if(Input.GetKey(KeyCode.N))
            {
                DataBaseInstance.N_key = true;
            }
            else
            {
                DataBaseInstance.N_key = false;
            }
            if(Input.GetKey(KeyCode.O))
            {
                DataBaseInstance.O_key = true;
            }
            else
            {
                DataBaseInstance.O_key = false;
            }
            if(Input.GetKey(KeyCode.P))
            {
                DataBaseInstance.P_key = true;
            }
            else
            {
                DataBaseInstance.P_key = false;
            }
            if(Input.GetKey(KeyCode.Q))
            {
                DataBaseInstance.Q_key = true;
            }
            else
            {
                DataBaseInstance.Q_key = false;
            }
            if(Input.GetKey(KeyCode.R))
            {
                DataBaseInstance.R_key = true;
            }
            else
            {
                DataBaseInstance.R_key = false;
            }
            if(Input.GetKey(KeyCode.S))
            {
                DataBaseInstance.S_key = true;
            }
            else
            {
                DataBaseInstance.S_key = false;
            }
            if(Input.GetKey(KeyCode.T))
            {
                DataBaseInstance.T_key = true;
            }
            else
            {
                DataBaseInstance.T_key = false;
            }
            if(Input.GetKey(KeyCode.U))
            {
                DataBaseInstance.U_key = true;
            }
            else
            {
                DataBaseInstance.U_key = false;
            }
            if(Input.GetKey(KeyCode.V))
            {
                DataBaseInstance.V_key = true;
            }
            else
            {
                DataBaseInstance.V_key = false;
            }
            if(Input.GetKey(KeyCode.W))
            {
                DataBaseInstance.W_key = true;
            }
            else
            {
                DataBaseInstance.W_key = false;
            }
            if(Input.GetKey(KeyCode.X))
            {
                DataBaseInstance.X_key = true;
            }
            else
            {
                DataBaseInstance.X_key = false;
            }
            if(Input.GetKey(KeyCode.Y))
            {
                DataBaseInstance.Y_key = true;
            }
            else
            {
                DataBaseInstance.Y_key = false;
            }
            // To add a key, add a matching field to DataBase and another block like these. The
            // order of the blocks does not matter, since each one writes only its own flag.
            if(Input.GetKey(KeyCode.Z))
            {
                DataBaseInstance.Z_key = true;
            }
            else
            {
                DataBaseInstance.Z_key = false;
            }

        }
    }
}
