/*
 * Camera follow that keeps the object a fixed distance behind its target, easing toward the
 * target's yaw and height each frame. changeTarget moves the camera along a chain of up to five
 * targets; the timed scene scripts trigger it by sending changeTarget to the main camera.
 */
using UnityEngine;
namespace UnityStandardAssets.Utility
{
	public class SmoothFollow : MonoBehaviour
	{
		[SerializeField] private Transform target;

		public void changeTarget()
		{
			
			// Each call shifts the chain one step: target takes target2, target2 takes target3,
			// and so on. target5 is never cleared, so after four calls target is the original
			// target5, and further calls leave it there.
			target = target2;
			target2=target3;
			target3=target4;
			target4=target5;
				
			}

		public Transform target2;
		public Transform target3;
		public Transform target4;
		public Transform target5;
		[SerializeField] private float distance = 10.0f;
		[SerializeField] private float height = 5.0f;
		[SerializeField] private float rotationDamping;
		[SerializeField] private float heightDamping;


		
	
	 

		void Start() {}
	
		void LateUpdate ()
		{
		  
		
		   
			if (!target){
				return;
			}
			var wantedRotationAngle = target.eulerAngles.y;
			var wantedHeight = target.position.y + height;

			var currentRotationAngle = transform.eulerAngles.y;
			var currentHeight = transform.position.y;

			// Damping times deltaTime is the share of the remaining gap closed this frame. For
			// example, heightDamping 2 at 0.02 s per frame closes 4% of the gap. A damping of zero
			// leaves the camera's angle and height unchanged.
			currentRotationAngle = Mathf.LerpAngle (currentRotationAngle, wantedRotationAngle, rotationDamping * Time.deltaTime);

			currentHeight = Mathf.Lerp (currentHeight, wantedHeight, heightDamping * Time.deltaTime);

			var currentRotation = Quaternion.Euler (0, currentRotationAngle, 0);

			transform.position = target.position;
			// Places the camera distance units behind the target along the smoothed yaw. The next
			// line then replaces y, so the height comes only from currentHeight.
			transform.position -= currentRotation * Vector3.forward * distance;

			transform.position = new Vector3(transform.position.x,currentHeight,transform.position.z);

			transform.LookAt (target);
		
		
			
			
			
			
			
		}
	}
	
}
