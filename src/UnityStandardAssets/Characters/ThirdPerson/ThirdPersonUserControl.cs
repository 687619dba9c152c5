using UnityEngine;
using UnityStandardAssets.CrossPlatformInput;

namespace UnityStandardAssets.Characters.ThirdPerson
{
    [RequireComponent(typeof(ThirdPersonCharacter))]
    public class ThirdPersonUserControl : MonoBehaviour
    {
        /// <summary>
        /// Cached in Start; RequireComponent ensures the component exists on this object.
        /// </summary>
        private ThirdPersonCharacter m_Character; // A reference to the ThirdPersonCharacter on the object
        /// <summary>
        /// Stays null when no camera is tagged MainCamera, and FixedUpdate then moves in world axes
        /// instead.
        /// </summary>
        private Transform m_Cam;                  // A reference to the main camera in the scenes transform
        private Vector3 m_CamForward;             // The current forward direction of the camera
        private Vector3 m_Move;                   // the world-relative desired move direction, calculated from the camForward and user input.
        private bool m_Jump;


        private void Start()
        {
            // get the transform of the main camera
            if (Camera.main != null)
            {
                m_Cam = Camera.main.transform;
            }
            else
            {
                Debug.LogWarning(
                    "Warning: no main camera found. Third person character needs a Camera tagged \"MainCamera\", for camera-relative controls.", gameObject);
                // we use self-relative controls in this case, which probably isn't what the user wants, but hey, we warned them!
            }

            // get the third person character ( this should never be null due to require component )
            m_Character = GetComponent<ThirdPersonCharacter>();
        }


        private void Update()
        {
            // Once a press is caught it is held until FixedUpdate consumes it. Otherwise a later
            // frame with no press would overwrite it before the physics step.
            if (!m_Jump)
            {
                // GetButtonDown is true for one rendered frame only, so it is read here in Update;
                // FixedUpdate can skip frames or run several times per frame.
                m_Jump = CrossPlatformInputManager.GetButtonDown("Jump");
            }
        }


        // Fixed update is called in sync with physics
        private void FixedUpdate()
        {
            // read inputs
            float h = CrossPlatformInputManager.GetAxis("Horizontal");
            float v = CrossPlatformInputManager.GetAxis("Vertical");
            // Crouch comes straight from the keyboard, so touch input never crouches.
            bool crouch = Input.GetKey(KeyCode.C);

            // calculate move direction to pass to character
            if (m_Cam != null)
            {
                // calculate camera relative direction to move:
                m_CamForward = Vector3.Scale(m_Cam.forward, new Vector3(1, 0, 1)).normalized;
                // The camera's up/down tilt is flattened out before this line, so pitch does not
                // slow forward motion. For example, forward (0, -0.6, 0.8) becomes (0, 0, 0.8),
                // then (0, 0, 1).
                m_Move = v*m_CamForward + h*m_Cam.right;
            }
            else
            {
                // we use world-relative directions in the case of no main camera
                m_Move = v*Vector3.forward + h*Vector3.right;
            }

            // pass all parameters to the character control script
            m_Character.Move(m_Move, crouch, m_Jump);
            // Cleared after passing so a single press causes one jump, not one per physics step.
            m_Jump = false;
        }
    }
}
