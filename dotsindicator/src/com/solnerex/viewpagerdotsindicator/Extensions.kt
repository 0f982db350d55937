package com.solnerex.viewpagerdotsindicator

import android.graphics.drawable.Drawable
import android.view.View
import androidx.viewpager.widget.ViewPager
import androidx.viewpager2.widget.ViewPager2

/** No pager, no adapter or no pages is empty. */
fun ViewPager?.isEmpty(): Boolean = (this?.adapter?.count ?: 0) == 0

fun ViewPager?.isNotEmpty(): Boolean = !isEmpty()

fun ViewPager2?.isEmpty(): Boolean = (this?.adapter?.itemCount ?: 0) == 0

fun ViewPager2?.isNotEmpty(): Boolean = !isEmpty()

fun View.setBackgroundCompat(background: Drawable?) {
    this.background = background
}
