/*
 * Declares four serializable integer-backed modes, numbered zero through three.
 */
using System;

[Serializable]
public enum MovementTransferOnJump : int {
	None = 0,
	InitTransfer = 1,
	PermaTransfer = 2,
	PermaLocked = 3,
}
