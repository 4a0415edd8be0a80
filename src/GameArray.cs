/*
 * A fixed-size pool. The constructor fills every slot through createObject, and the first total
 * slots are live. allocate hands out the next slot, reset and enabled. onAction runs the live
 * items, then moves disabled ones past total by swapping each with the last live slot.
 */
using UnityEngine;

public abstract class GameArray<T> where T : GameObjectUnity {
    private int size;
	public int total;
	public T[] array;

	public abstract T createObject();

	public GameArray(int size) {
		total = 0;
        this.size = size;
		// createObject runs inside the base constructor, so a subclass's own constructor body has
		// not run yet when it is called.
		array = new T[size];
		for (int i = 0; i < size; i++) {
			array[i] = createObject();			
		}
	}

    public int getSize() {
        return size;
    }
    
    public bool isFull() {
		return total == size;
	}
	
	public bool canAllocate() {
		return total<size;
	}
	
	public T allocate() {
		if (total < size) {
			T item = array[total];
			// index records the slot at allocation; the swaps in onAction do not update it.
			item.index = total;
			item.visible = true;
			item.enabled = true;
			item.onReset();
			total++;
			return item;
		} else {
			return null;
		}
	}

	public void clear() {
		// Only disables the items; every object stays in its slot for reuse.
		for (int n = 0; n < total; n++) {
			array[n].enabled = false;
		}
		this.total = 0;
	}

	public void onPause() {
		for (int n = 0; n < total; n++) {
			 T i = array[n]; 
			 if (i.enabled) {
			 	i.onPause();
			 }
		}
	}
	
	
	public void onResume() {
		for (int n = 0; n < total; n ++) {
			T i = array[n];
			if (i.enabled) {
				i.onResume();
			}
		}
	}

	public void onRender() {
		for (int n = 0; n < total; n++) {
			T i = array[n];
			if (i.visible && i.enabled) {
				i.onRender();
			}
		}
	}
	
	public void onAction() {
		for (int n = 0; n < total; n++) {
			T i = array[n];
			if (i.enabled) {
				i.onAction();
			}	
		}
		int lastIndex = total - 1;
		// Runs backwards so that a swapped-in item has already been checked. For example, with
		// total 3 and slot 1 disabled, slot 2 moves to 1 and total becomes 2.
		for (int n = lastIndex; n >= 0; n--) {
			T sprite = array[n];
			if (!sprite.enabled) {
				total--;
				array[n] = array[total];
				array[total] = sprite;
			}
		}
	}
	
}
