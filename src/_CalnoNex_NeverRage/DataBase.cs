/*
 * Declares a ScriptableObject of plain public fields with no behaviour of its own. ExampleScene
 * makes one instance and assigns it to the DataBaseInstance field of KeyboardInput,
 * PlayerTransform, DataEmiter and DataHandler, so they all read and write the same values.
 * Instantiate repoints only references inside the copied tree, so every spawned player's scripts
 * keep this same instance.
 */
using UnityEngine;

namespace _CalnoNex_NeverRage
{
	/// <summary>
	/// Shared store of this client's input and transform. KeyboardInput and PlayerTransform write it,
	/// DataEmiter sends it to the server, and DataHandler writes the server's movement commands into it.
	/// </summary>
	[CreateAssetMenu]
	public class DataBase : ScriptableObject
	{
		public float horizontal;
		public float vertical;
		public float deltaTime;

		public float positionx;
		public float positiony;
		public float positionz;
		public float rotationx;
		public float rotationy;
		public float rotationz;

		public bool RightMousePress;
		public bool LeftMousePress;

		/// <summary>
		/// One flag for each KeyCode member from None to Z, in the enum's order, plus
		/// Exclaim_symbol_key, which has no KeyCode member; Mouse0 and Mouse1 have no flag of their
		/// own.
		/// </summary>
		public bool None_key;
		public bool Backspace_key;
		public bool Delete_key;
		public bool Tab_key;
		public bool Clear_key;
		public bool Return_key;
		public bool Pause_key;
		public bool Escape_key;
		public bool Space_key;
		public bool UpArrow_key;
		public bool DownArrow_key;
		public bool RightArrow_key;
		public bool LeftArrow_key;
		public bool Insert_key;
		public bool Pipe_key;
		public bool Tilde_key;
		public bool CapsLock_key;
		public bool RightShift_key;
		public bool LeftShift_key;
		public bool RightControl_key;
		public bool LeftControl_key;
		public bool RightAlt_key;
		public bool LeftAlt_key;
		public bool Alpha0_key;
		public bool Alpha1_key;
		public bool Alpha2_key;
		public bool Alpha3_key;
		public bool Alpha4_key;
		public bool Alpha5_key;
		public bool Alpha6_key;
		public bool Alpha7_key;
		public bool Alpha8_key;
		public bool Alpha9_key;
		public bool F1_key;
		public bool F2_key;
		public bool F3_key;
		public bool F4_key;
		public bool F5_key;
		public bool F6_key;
		public bool F7_key;
		public bool F8_key;
		public bool F9_key;
		public bool F10_key;
		public bool F11_key;
		public bool F12_key;
		public bool F13_key;
		public bool F14_key;
		public bool F15_key;
		public bool PageUp_key;
		public bool PageDown_key;
		public bool Exclaim_symbol_key;
		public bool A_key;
		public bool B_key;
		public bool C_key;
		public bool D_key;
		public bool E_key;
		public bool F_key;
		public bool G_key;
		public bool H_key;
		public bool I_key;
		public bool J_key;
		public bool K_key;
		public bool L_key;
		public bool M_key;
		public bool N_key;
		public bool O_key;
		public bool P_key;
		public bool Q_key;
		public bool R_key;
		public bool S_key;
		public bool T_key;
		public bool U_key;
		public bool V_key;
		public bool W_key;
		public bool X_key;
		public bool Y_key;
		public bool Z_key;

		public Vector2 vector_data;

		public bool isRunning;

		/// <summary>
		/// These four share their names with the last four parameters of
		/// NetworkFreeLocomotionController.Move. Move takes speedSmoothVelocity by value, so the
		/// velocity that SmoothDamp updates there never comes back into this field. With runSpeed
		/// 6, running true and input (3, 4), Move normalizes the input to length 1 and aims for
		/// speed 6.
		/// </summary>
		public float walkSpeed;
		public float runSpeed;
		public float speedSmoothTime;
		public float speedSmoothVelocity;
	}
}
